/*
 * Owns the single player character that createPlayer spawns: the current deck's leader at a fixed
 * position, under user control, idle and followed by the camera. A new spawn always destroys the
 * previous player first.
 */
using UnityEngine;

using Net;

public class GuildManager : Singleton<GuildManager>
{

    public Player player { get; set; }

    public bool IsValid()
    {
        return player != null;
    }

    public Player createPlayer()
    {
        destroyPlayer();

        player = CharacterManager.I.PopTownCitizenPlayer(PlayerModel.I.currentDeck.GetLeader(), new Vector3(-0.54f, 0.1f, 11.42f), 0);
        player.SetControllerMode(Player.ControllerMode.UserController);
        player.Idle(false);
        player.player_controller.isTownCitizen = true;
        UIManager.I.setFollowCameraPlayer(player);

        return player;
    }

    public void destroyPlayer()
    {
        if (player != null)
        {
            // The reference is cleared after destruction so IsValid reports false and a second
            // call does nothing.
            CharacterManager.I.DestroyStageObject(player);
            player = null;
        }
    }

}
