/*
 * Singleton that reads the screen size each frame and raises an event to registered handlers when
 * width or height changes. It is created on first access, survives scene loads, and after
 * application quit Instance hands out a no-op dummy instead.
 */
using UnityEngine;

public delegate void ResolutionCangedHandler(object sender, ResolutionChangedEventArgs e);

public class ResolutionManager : MonoBehaviour, IResolutionManager {

	private float m_ScreenWidth, m_ScreenHight;
	private static bool m_Quitting = false;

	public static IResolutionManager m_Instance;

	private float ScreenWidth
	{
		get { return m_ScreenWidth; }
		set
		{
			// A new value raises the event; Update sets width before height, so a change of both
			// in one frame notifies twice, first with the new width and the old height.
			if (!Equals(m_ScreenWidth, value))
			{
				m_ScreenWidth = value;
				ResolutionHasChanged();
			}
		}
	}

	private float ScreenHight
	{
		get { return m_ScreenHight; }
		set
		{
			if (!Equals(m_ScreenHight, value))
			{
				m_ScreenHight = value;
				ResolutionHasChanged();
			}
		}
	}

	public static IResolutionManager Instance
	{
		get
		{
			if (m_Quitting)
			{
				// A fresh no-op object, so registrations or deregistrations during shutdown do not
				// create a new manager GameObject.
				return new ResolutionManagerDummy();
			}
			
			if ( m_Instance == null )
			{
				GameObject ResolutionManagerObj = new GameObject( "Resolution Manager" );
				// AddComponent runs Awake right away, which stores the new component in m_Instance
				// before it is returned below.
				ResolutionManagerObj.AddComponent<ResolutionManager>();
			}
			
			return m_Instance;
		}
	}

	private void OnApplicationQuit()
	{
		m_Quitting = true;
	}







	private event ResolutionCangedHandler ResolutionChanged;


	private void OnDestroy()
	{
		Destroy(gameObject);
	}

	public void ResolutionHasChanged()
	{
		if (ResolutionChanged != null)
		{
			ResolutionChanged(this, new ResolutionChangedEventArgs(ScreenWidth, ScreenHight));
		}
	}

	//mono behaviour stuff
	private void Awake () {
		//make this a singleton
		if (m_Instance == null)
		{
			m_Instance = this;
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			// A second manager destroys itself, so only the first one raises events.
			Destroy(gameObject);
		}
	}

	private void Start () {
	}

	private void Update () {
		ScreenWidth = Screen.width;
		ScreenHight = Screen.height;
	}

	#region IResolutionManager Members

	public void RegisterEvent(ResolutionCangedHandler action)
	{
		ResolutionChanged += action;
	}

	public void DeregisterEvent(ResolutionCangedHandler action)
	{
		ResolutionChanged -= action;
	}

	#endregion
	
	
}
