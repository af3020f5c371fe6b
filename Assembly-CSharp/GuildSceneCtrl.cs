/*
 * Builds and drives the guild hub scene. Start registers a tap handler and gathers five NPC tip
 * objects, whose first three slots share indexes with TfPos and the panels MoveCamera opens (0
 * hall, 1 donation statue, 2 shop). CreatePlay and CreateDonatePlayer spawn citizen characters
 * that are tracked in PlayerList and DonatePlayer. Tapping a building either flies the camera to a
 * preset view and opens its panel, or sends a server request. MoveCamera saves the old camera
 * pose, so ResetCamera must follow it with the same index to restore the pose, the tip and the
 * players.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;

/// <summary>
/// 行会场景的控制
/// </summary>
public class GuildSceneCtrl : MonoBehaviour
{
    //大厅动画
    public GameObject TX_MoBai;
    //摄像机
    public GameObject CameraObj;
    //捐献人物
    Player DonatePlayer;
    /// <summary>
    /// Camera pose saved by MoveCamera and restored by ResetCamera; holds defaults until MoveCamera
    /// has run once.
    /// </summary>
    private Vector3 OldPos;
    private Quaternion OldRotation;
    /// <summary>
    /// Target camera poses, indexed by the same values as NPCs.
    /// </summary>
    public List<Transform> TfPos = new List<Transform>();

    List<Player> PlayerList = new List<Player>();
    private List<GameObject> NPCs = new List<GameObject>();
    private void Start()
    {
        Singleton<UIManager>.I.followCamera.isEnableGuildCameraPath = true;
        TouchManager.Tap += OnClickGuildPlayer;
        // Insertion order fixes the index each building uses in MoveCamera and ResetCamera.
        NPCs.Add(GameObject.Find("NPC/GuildHall/Tips").gameObject);
        NPCs.Add(GameObject.Find("NPC/GuildDonate/Tips").gameObject);
        NPCs.Add(GameObject.Find("NPC/GuildShop/Tips").gameObject);
        NPCs.Add(GameObject.Find("NPC/GuildWar/Tips").gameObject);
        NPCs.Add(GameObject.Find("NPC/GuildBoss/Tips").gameObject);
    }
    //捐献
    public void CreateDonatePlayer(GuildMember data)
    {
        GameObject go = GameObject.Find("NPC/GuildDonate/Root");
        // The new character is spawned before the previous one is destroyed, so the old
        // DonatePlayer reference is still valid when it is released.
        var player = Singleton<CharacterManager>.I.PopTownCitizenPlayer(new CardModel(data.player.card), Vector3.zero, 0);
        player.PlayMotionIdle();
        if (DonatePlayer != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(DonatePlayer);
        }
        DonatePlayer = player;
        // Parents the character under the donation root and resets its local transform so it sits
        // exactly on the statue spot.
        player.transform.parent = go.transform;
        player.transform.localPosition = Vector3.zero;
        player.transform.localScale = Vector3.one;
        player.transform.localRotation = Quaternion.identity;
        // Removes the movement controller so the statue character cannot move or collide, and
        // nulls the reference so nothing uses the destroyed component.
        Object.Destroy(player.characterController);
        player.characterController = null;
        player.SetParticleScale(2);
    }

    //小人
    public void CreatePlay(List<GuildMember> _datas)
    {
        // Because the check below is i > maxCount, indexes 0 to 4 are examined, so at most five
        // entries. Skipped entries still use up a slot, so fewer than five may spawn.
        int maxCount = 4;
        // Sorts descending by lastTime, so the members with the highest lastTime are considered
        // first.
        _datas.Sort((x, y) => y.player.lastTime - x.player.lastTime);
        for (int i = 0; i < _datas.Count; i++ )
        {
            if (i > maxCount)
            {
                return;
            }
            var info = _datas[i];
            // The local player is skipped because that player is shown separately through
            // GuildMainPanel.mPlayer.
            if (null != info.player && info.player.playerid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
            {
                continue;
            }
            if (null == info.player || null == info.player.card)
            {
                continue;
            }
            CardModel card = new CardModel(info.player);
            float randX = Random.Range(-8f, 12f);
            // Integer arguments select the int overload, so z is 11, 12 or 13.
            float randz = Random.Range(11, 14);
            var Pos = new Vector3(randX, 0.5f, randz);
            Player player = Singleton<CharacterManager>.I.PopTownCitizenPlayer(card, Pos, 0);
            player.ShowHeadName(info.player.name, false);
            player.HpBar.setTitleName(info.player.title_entry);
            // The AI is given the same box that the spawn position is drawn from, so citizens
            // wander only inside it.
            player.controller.SetupAIController("AISystem/Town/GuildTownAi", ControllerBase.TargetMode.Ignore);
            player.controller.SetParameter("MinX", -8f);
            player.controller.SetParameter("MaxX", 12f);
            player.controller.SetParameter("MinY", 0.5f);
            player.controller.SetParameter("MaxY", 0.5f);
            player.controller.SetParameter("MinZ", 11f);
            player.controller.SetParameter("MaxZ", 14f);
            PlayerList.Add(player);
        }
    }

    void OnDestroy()
    {
        if (Singleton<UIManager>.I != null && Singleton<UIManager>.I.followCamera != null)
        {
            // Leaves the follow camera path enabled even if the scene closes during a MoveCamera
            // tween.
            Singleton<UIManager>.I.followCamera.isEnableGuildCameraPath = true;
        }
        if (Singleton<CharacterManager>.I != null)
        {
            DestoryAllPlayer();
        }
        // Tap is a static event, so it must be unsubscribed here or it would keep calling into
        // this destroyed component.
        TouchManager.Tap -= OnClickGuildPlayer;
    }
    public void DestoryAllPlayer()
    {
        if (null != PlayerList)
        {
            PlayerList.ForEach((obj) =>
            {
                Singleton<CharacterManager>.I.DestroyStageObject(obj);
            });
            PlayerList.Clear();
        }

        // CharacterManager is checked because this also runs from OnDestroy during teardown.
        if (DonatePlayer != null && Singleton<CharacterManager>.I != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(DonatePlayer);
        }
    }
    //关闭面板
    private void HidePanel()
    {
        GuildMainPanel main_panel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (null != main_panel)
        {
            // Passes true to ShowRes on the main panel just before a building panel is created.
            main_panel.ShowRes(true);
        }
    }


    //监听点击
    void OnClickGuildPlayer(TapGesture gesture)
    {
        // Taps are ignored while more than two panels are open, so buildings cannot be entered
        // from inside another panel.
        if (Singleton<UIManager>.I.GetPanelCount() > 2)
        {
            return;
        }
        if (null == Singleton<PlayerModel>.I.guildInfo)
        {
            return;
        }
        Ray ray = Camera.main.ScreenPointToRay((Vector3)gesture.Position);
        RaycastHit hit;
        // Only colliders on the Player layer are hit; the collider name then selects the building.
        LayerMask cutMask = (1 << LayerMask.NameToLayer("Player"));
        if (Physics.Raycast(ray, out hit, 1000, cutMask.value))
        {
            string name = hit.collider.name;
            switch (name)
            {
                case "GuildHall":
                    MoveCamera(0);
                    break;
                case "GuildDonate":
                    MoveCamera(1); 
                    break;
                case "GuildShop":
                    MoveCamera(2);
                    break;
                case "GuildWar":
                    // War and Boss send a server request instead of moving the camera.
                    Singleton<SocketMgr>.I.RequestGuildWarGetInfo();
                    break;
                case "GuildQuest":
                    break;
                case "GuildBoss":
                    Singleton<SocketMgr>.I.RequestGuildBossGetInfo();
                    break;
            }
        }
    }

    private void ShowPlayer(bool _show)
    {
        GuildMainPanel main_panel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (null != main_panel)
        {
            ((Component)main_panel.mPlayer).gameObject.SetActive(_show);
            if (_show)
            {
                main_panel.mPlayer.ShowHeadName(Singleton<PlayerModel>.I.UserInfo.mUserInfo.name, false);
                main_panel.mPlayer.HpBar.setTitleName(Singleton<PlayerModel>.I.CurTitleEntry);
            }
            else
            {
                main_panel.mPlayer.HiddenHeadName();
                // Title 0 is set when hiding, and the real title is set again when showing.
                main_panel.mPlayer.HpBar.setTitleName(0);
            }
        }
        PlayerList.ForEach((obj)=>
        {
            ((Component)obj).gameObject.SetActive(_show);
        });
        foreach (var player in PlayerList)
        {
            if (_show)
            {
                // Names and titles are read back from each citizen's NetFriend data, because the
                // list stores only the Player objects.
                player.ShowHeadName(player.unit.NetFriend.name, false);
                player.HpBar.setTitleName(player.unit.NetFriend.title_entry);
            }
            else
            {
                player.HiddenHeadName();
                player.HpBar.setTitleName(0);
            }
        }
    }
    //移动摄像机
    private void MoveCamera(int index)
    {
        // The follow camera path is switched off first so it does not fight the tween; ResetCamera
        // switches it back on.
        Singleton<UIManager>.I.followCamera.isEnableGuildCameraPath = false;
        OldPos = CameraObj.transform.localPosition;
        OldRotation = CameraObj.transform.localRotation;
        // Position and rotation both run for 0.3 s, which matches the delay before the panel
        // opens.
        TweenPosition.Begin(CameraObj, 0.3f, TfPos[index].localPosition);
        iTween.RotateTo(CameraObj,
            iTween.Hash("rotation",TfPos[index].localEulerAngles,"islocal", true, "easetype", iTween.EaseType.easeInQuad,
                        "time", 0.3f));
        NPCs[index].SetActive(false);
        // Once the 0.3 s camera move ends, the characters are hidden and the panel for the index
        // is created; any index other than 0, 1 or 2 opens nothing.
        Singleton<ScheduleMgr>.I.schedule(0.3f, event_id =>
                                                    {
                                                        ShowPlayer(false);
                                                        HidePanel();

                                                        if (index == 0)
                                                        {
                                                            Singleton<UIManager>.I.CreatePanel<GuildHallPanel>();
                                                        }
                                                        else if (index == 1)
                                                        {
                                                            Singleton<UIManager>.I.CreatePanel<GuildStatuePanel>();
                                                        }
                                                        else if (index == 2)
                                                        {
                                                            Singleton<UIManager>.I.CreatePanel<GuildShopPanel>();
                                                        }
                                                    });
    }

    public void ResetCamera(int index)
    {
        TweenPosition.Begin(CameraObj, 0.3f, OldPos);
        iTween.RotateTo(CameraObj,
            iTween.Hash("rotation", OldRotation.eulerAngles, "islocal", true, "easetype", iTween.EaseType.easeInQuad,
                        "time", 0.3f));
        // The index must match the one passed to MoveCamera, or a different tip is re-enabled.
        NPCs[index].SetActive(true);
        ShowPlayer(true);
        // The camera path is only re-enabled after the 0.3 s return tween has finished.
        Singleton<ScheduleMgr>.I.schedule(0.3f, event_id =>
                                                    {
                                                        Singleton<UIManager>.I.followCamera.isEnableGuildCameraPath = true;
                                                    });
    }

    public void ShowTX_MoBai()
    {
        TX_MoBai.SetActive(true);
    }
}
