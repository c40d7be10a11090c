// Stand-in for Unity's bridge to the game's Android activity. The activity's ads and Facebook share
// are services that are not rebuilt: a call prints the method's name and is kept in calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class AndroidJavaObject {
		/// <summary>The methods called on the activity, in order, for the host to read.</summary>
		public static readonly List<string> calls = new List<string>();

		public void Call (string methodName, params object[] args) {
			Console.WriteLine("Android activity: " + methodName);
			calls.Add(methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) {
		}

		/// <summary>The static field of the player class: its currentActivity.</summary>
		public T GetStatic<T> (string fieldName) {
			return (T)(object)new AndroidJavaObject();
		}
	}
}
