/*
 * Resizes a GUITexture in proportion to screen height, keeping the width-to-height ratio captured
 * in Startup and keeping the texture centred on its position.
 */
using UnityEngine;

public class GUITextureComponent : GUIComponent {
	
	private GUITexture m_Texture;
	private float m_ImageRatio;
	private float m_OriginalHeight;
	
	protected override void Startup () {
		
		m_Texture = guiTexture;
		if(!m_Texture)
		{
			Destroy(this);
		}
		
		m_ImageRatio = m_Texture.pixelInset.width / m_Texture.pixelInset.height;
		m_OriginalHeight = m_Texture.pixelInset.height;
	}
	
	public override void Resize (object sender, ResolutionChangedEventArgs e)
	{
		float height = e.ScreenHight * SizeModifier * m_OriginalHeight;
		float width = height * m_ImageRatio;
		
		// Example: original height 100, ratio 2 and screen height 1000 give 200 by 400, with the
		// inset starting at (-200, -100).
		m_Texture.pixelInset = new Rect(-width/2, -height/2, width, height);
	}
}
