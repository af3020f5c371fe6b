/*
 * Brings a player character onto the field. It activates the GameObject and head-up text, fires
 * BATTLE_BEGIN only while the player's isFirstBeginFight is false, drops the current target and
 * resets the next attack. With playAnim it plays the TX_Huanren foot effect, otherwise it goes
 * straight to idle.
 */
using System;
using UnityEngine;
using Cfg;
public class CharacterStateStepIn : CharacterState {

    Player player;

    public Boolean playAnim = true;

    /// <summary>
    /// The owner must be a Player, because OnEnter uses player without a null check.
    /// </summary>
    public CharacterStateStepIn( Character p ) : base( p )
    {
        this.player    = p as Player;
    }

    public override int GetID()
    {
        return (int)Character.StateID.StepIn;
    }


    void RemoveCharacterFootEffect(string effectname)
    {
        foreach (Transform child in player.FootPoint.transform) {
            if (child.name == effectname) {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
    }



    public override void OnEnter(IStateBase prev_state)
    {
        base.OnEnter (prev_state);

        owner.gameObject.SetActive (true);

        if (player.TopHudText != null) {
            player.TopHudText.gameObject.SetActive (true);
        }

        if (!player.isFirstBeginFight) {
            player.OnAutoSkillCondition (AutoSkillCondition.BATTLE_BEGIN);
            player.isFirstBeginFight = true;
        }

        owner.LostTarget ();

        if (owner.controller != null) {
            owner.controller.ResetNextAttack ();
        }

        if (playAnim) {
            // Any older TX_Huanren children under FootPoint are removed first, so repeated entries
            // do not stack the effect.
            RemoveCharacterFootEffect ("TX_Huanren");
            Singleton<EffManager>.I.Create ("TX_Huanren", owner.FootPoint);
        } else {
            owner.Idle (false);
        }
    }

    public override IStateBase OnUpdate() {

        if (!owner.IsPlaying()) {
            owner.Idle(false);
            return null;
        }

        return base.OnUpdate();
    }


}
