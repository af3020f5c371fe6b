/*
 * Opens the rule panel for DescId when the object this is attached to is clicked.
 */
using UnityEngine;
using Cfg;

public class OpenRuleJs : MonoBehaviour
{
	public int DescId;
	
	private void Start()
	{
		UIEventListener.Get(this.gameObject).onClick = OpenRulePanel;
	}

	private void OpenRulePanel(GameObject obj)
	{
		Singleton<UIManager>.I.CreatePanel<RulePanel>().UpdateDesc(DescId);
	}
}
