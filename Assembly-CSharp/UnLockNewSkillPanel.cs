/*
 * Popup announcing a newly unlocked passive skill: onStart wires the close button to close this
 * panel through the UI manager. UpdateSkill fills the name, icon and description from the
 * AutoSkill config row for the given entry.
 */
using UnityEngine;

public class UnLockNewSkillPanel : UI_Panel
{	

	public override void onStart()
	{
		UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = this.OnClickClose;

        base.onStart();
    }

	public override void OnClose ()
	{
		base.OnClose ();
	}

    public void UpdateSkill(int SkillEntry)
    {
        // Reads the base AutoSkill row, so the text is its level-independent desc rather than a
        // per-level ActionSkill description as in SkillLevUpPanel.
        Cfg.AutoSkill _skillBaseInfo = ConfigManager.I.getByEntry<Cfg.AutoSkill>(SkillEntry);

        UILabel SkillName = transform.FindChild("Skill/Label").GetComponent<UILabel>();
        UILabel SkillDesc = transform.FindChild("Skill/Desc").GetComponent<UILabel>();
        UITexture SkillIcon = transform.FindChild("Skill/Icon").GetComponent<UITexture>();

        SkillName.text = _skillBaseInfo.name;
		SkillIcon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(_skillBaseInfo.icon);
        SkillDesc.text = _skillBaseInfo.desc;
        
    }
    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<UnLockNewSkillPanel>();
    }

}
