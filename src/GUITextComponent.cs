/*
 * Scales a GUIText's font size with the screen, starting from the size read in Startup; the
 * width-based assignment in Resize is the one that remains.
 */
using UnityEngine;

public class GUITextComponent : GUIComponent {
	
	private GUIText m_Text;
	private int m_OriginalTextsize;
	
	protected override void Startup () {
		
		m_Text = guiText;
		if(!m_Text) {
			Destroy(this);
		}
		
		m_OriginalTextsize = m_Text.fontSize;
	}
	
	public override void Resize(object sender, ResolutionChangedEventArgs e)
	{
		m_Text.fontSize = (int)(SizeModifier * e.ScreenHight * m_OriginalTextsize);
		// Example: original size 20 on a 1000-pixel-wide screen gives 0.002 * 1000 * 20 = 40.
		m_Text.fontSize = (int)(SizeModifier * e.ScreenWidth * m_OriginalTextsize);
	}
}
