/*
 * Draws two boxed copies of one label with immediate-mode GUI, one at the top-left and one at the
 * top-right of the screen. Resize rescales the first style's font by screen width and the second
 * by screen height, then recomputes all four rectangles, which OnGUI only reads.
 */
using UnityEngine;

public class OnGUIComponent : GUIComponent {
	
	Rect m_lableBoxRect;
	Rect m_lableRect;
	
	Rect m_lableBoxRect2;
	Rect m_lableRect2;

	private string m_lableString = "OnGUI Lable!";


	public GUIStyle lableStyle, lableStyle2;
	private int m_OriginalTextSize, m_OriginalTextSize2;

	void Update () {

	}

	void OnGUI ()
	{
		GUI.Box(m_lableBoxRect, string.Empty);
		GUI.Label(m_lableRect, m_lableString, lableStyle);
		GUI.Box(m_lableBoxRect2, string.Empty);
		GUI.Label(m_lableRect2, m_lableString, lableStyle2);
	}

	protected override void Startup()
	{
		m_OriginalTextSize = lableStyle.fontSize;
		m_OriginalTextSize2 = lableStyle2.fontSize;


	}

	public override void Resize (object sender, ResolutionChangedEventArgs e) 
	{
		lableStyle.fontSize = (int)(SizeModifier * e.ScreenWidth * m_OriginalTextSize);
		lableStyle2.fontSize = (int)(SizeModifier * e.ScreenHight * m_OriginalTextSize2);
		
		
		
		Vector2 size = lableStyle.CalcSize(new GUIContent(m_lableString));
		
		// The box is 20 pixels larger than the text and the label is inset 10 pixels, leaving a
		// 10-pixel margin on each side.
		m_lableBoxRect = new Rect(0,0, size.x + 20, size.y + 20);
		m_lableRect = new Rect(10, 10, size.x, size.y);
		
		
		
		
		size = lableStyle2.CalcSize(new GUIContent(m_lableString));
		
		
		
		// Right-aligned: with an 800-pixel screen and 100-pixel text the box starts at 680 and the
		// label at 690.
		m_lableBoxRect2 = new Rect(e.ScreenWidth  - size.x -20, 0, size.x + 20, size.y + 20);
		m_lableRect2 = new Rect(e.ScreenWidth  - size.x - 10, 10, size.x, size.y);
	}
}
