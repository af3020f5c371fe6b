/*
 * Panel that holds a capture texture reference and adds no behaviour.
 */
using UnityEngine;

public class BlurUI : UI_Panel  
{
	public UITexture captureTex;

	void Start () 
	{
	}
	
}
