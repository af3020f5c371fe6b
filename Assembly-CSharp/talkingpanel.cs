/*
 * Shows one step of a scripted conversation, either as a speaker bubble with a rendered character
 * on one side or as full-screen text, and reveals the text one character at a time. Setup picks
 * the mode and stores the remaining text in text; FixedUpdate moves characters from text to the
 * visible label, and a click either finishes the reveal at once or, if it is done, tells the
 * current StageManagerStateTalking to advance. A character rendered through FakeCharacter is
 * tracked by fakeId and destroyed before a new one is made and on close.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class TalkingPanel : UI_Panel
{
    /// <summary>
    /// Seconds between revealed characters in talk mode; screen mode is twice as slow.
    /// </summary>
    private const float talk_text_speed = 0.05f;
    private const float screen_text_speed = 0.1f;

    public UILabel LeftName;
    public UILabel RightName;
    public GameObject LeftObj;
    public GameObject RightObj;
    public UITexture leftTexture;
    public UITexture rightTexture;
    public UISprite LeftExpression;
    public UISprite RightExpression;
    public UILabel textlbl;
    /// <summary>
    /// Text not yet revealed; it shrinks as FixedUpdate moves characters into the label, and empty
    /// means the step is fully shown.
    /// </summary>
    string text;
    string char_name;

    float lastUpdateTimer = 0;

    public GameObject talkModeSkipBtn;
    public GameObject talkModeClickBtn;

    public GameObject screenClickBtn;
    public UILabel screenTextlbl;

    Character character;

    enum Mode
    {
        TalkMode,
        ScreenMode,
    }
    Mode mode;

    public GameObject talkMode;
    public GameObject screenMode;

    public UISprite backgroundSprite;

    /// <summary>
    /// Handle of the rendered speaker; 0 means none is alive.
    /// </summary>
    int fakeId = 0;

    /// <summary>
    /// Starts the sprite at 1% size and tweens it to full size over 0.5 seconds with a bounce, so
    /// each new expression pops in.
    /// </summary>
    void PopEmotion( UISprite _sp,string _Emotion)
    {
        _sp.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        _sp.gameObject.SetActive(true);
        TweenScale.Begin(_sp.gameObject, 0.5f, Vector3.one).method = UITweener.Method.BounceOut;

        _sp.spriteName = _Emotion;
    }
    void HideEmotion(UISprite _sp)
    {
        _sp.gameObject.SetActive(false);
    }

    /// <summary>
    /// For a leader-voiced line, a present leader supplies the card entry and, only when the config
    /// name is empty, the name; with no leader, a nonzero newCardEntry overrides both entry and
    /// name.
    /// </summary>
    public void Setup(Cfg.Talk cfg_talk)
    {
        if (cfg_talk.talkType == (int)StageManager.TalkStepType.Talk)
        {
            string talkName = cfg_talk.talkName;
            int entry = cfg_talk.cardEntry;

            if (cfg_talk.useLeaderEntry)
            {
                if (Singleton<PlayerModel>.I.currentDeck != null && Singleton<PlayerModel>.I.currentDeck.GetLeader() != null)
                {
                    var card = Singleton<PlayerModel>.I.currentDeck.GetLeader();
                    if (string.IsNullOrEmpty(talkName))
                        talkName = card.CfgCard.name;
                    entry = card.CfgCard.entry;
                }
                else if(StageManagerFirstInSetting.newCardEntry != 0)
                {
                    var card = ConfigManager.I.getByEntry<Cfg.Card>(StageManagerFirstInSetting.newCardEntry);
                    if (card != null)
                    {
                        entry = card.entry;
                        talkName = card.name;
                    }
                }
            }

            // A nonzero pos puts the speaker on the left side.
            SetupTalkMode(cfg_talk.content, talkName, cfg_talk.pos != 0, entry, cfg_talk.emotion, cfg_talk.animationClip);
        }
        else if (cfg_talk.talkType == (int)StageManager.TalkStepType.Screen)
        {
            SetupScreenMode(cfg_talk.content);
        }
    }
    void SetupScreenMode(string _text)
    {
        mode = Mode.ScreenMode;
        talkMode.SetActive(false);
        screenMode.SetActive(true);
        backgroundSprite.alpha = 1.0f;

        // Turns literal backslash-n sequences from config into real line breaks; talk mode does
        // not do this.
        _text = _text.Replace("\\n", "\n");
        if (Singleton<PlayerModel>.I.UserInfo != null)
        {
            // {1} is replaced with the player's name when user info exists; otherwise the
            // placeholder stays as is.
            text = _text.Replace("{1}", Singleton<PlayerModel>.I.UserInfo.mUserInfo.name);
        }
        else
        {
            text = _text;
        }

        screenTextlbl.text = string.Empty;
    }

    void SetupTalkMode(string _text, string _name, bool dir, int cardEntry, string _emotion, string _animClip)
    {
        mode = Mode.TalkMode;
        talkMode.SetActive(true);
        screenMode.SetActive(false);
        // Talk mode dims the background to half alpha, while screen mode makes it opaque.
        backgroundSprite.alpha = 0.5f;

        char_name = _name;

        if (Singleton<PlayerModel>.I.UserInfo != null)
        {
            char_name = _name.Replace("{1}", Singleton<PlayerModel>.I.UserInfo.mUserInfo.name);
        }
        else
        {
            char_name = _name;
        }

        UITexture texture = null;

        if (dir)
        {
            LeftObj.SetActive(true);
            RightObj.SetActive(false);
            // The name is wrapped in NGUI color tags, so the closing tag sets the color for any
            // text after it.
            LeftName.text = "[29A1B2][ " + char_name + " ][FDE747]";
            texture = leftTexture;
            HideEmotion(RightExpression);
            // A null emotion hides the expression, but an empty string still pops the sprite with
            // an empty sprite name.
            if (_emotion != null)
            {
                PopEmotion(LeftExpression, _emotion);
            }
            else
                HideEmotion(LeftExpression);

            NGUITools.SetActive(leftTexture.gameObject, true);
            NGUITools.SetActive(rightTexture.gameObject, false);
        }
        else
        {
            LeftObj.SetActive(false);
            RightObj.SetActive(true);
            RightName.text = "[29A1B2][ " + char_name + " ][FDE747]";
            texture = rightTexture;
            HideEmotion(LeftExpression);

            if (_emotion != null)
            {
                PopEmotion(RightExpression, _emotion);
            }
            else
                HideEmotion(RightExpression);

            NGUITools.SetActive(rightTexture.gameObject, true);
            NGUITools.SetActive(leftTexture.gameObject, false);
        }

        // The previous speaker is destroyed first so consecutive lines do not leave rendered
        // characters behind.
        if (fakeId != 0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(fakeId);
            fakeId = 0;
        }
        var idHash = FakeCharacter.Hash("cardEntry", cardEntry, "uiTex", texture, "loadWeapon", false, "alphaedge", true);
        fakeId = Singleton<FakeCharacter>.I.SnapCharacter(idHash);
        Singleton<FakeCharacter>.I.SetFakeCameraSizeByIndex(fakeId, 1.3f);
        character = Singleton<FakeCharacter>.I.FindFakeObjByIndex(fakeId);
        if (character != null)
        {
            // An explicit clip wins; otherwise scene_idle is used if the model has it, and the
            // generic idle motion otherwise.
            if (!string.IsNullOrEmpty(_animClip))
            {
                character.CrossFade(_animClip);
            }
            else
            {
                if (character.HasAnimClip("scene_idle"))
                {
                    character.CrossFade("scene_idle");
                }
                else
                {
                    character.PlayMotionIdle();
                }
            }
        }

        if (Singleton<PlayerModel>.I.UserInfo != null)
        {
            text = _text.Replace("{1}", Singleton<PlayerModel>.I.UserInfo.mUserInfo.name);
        }
        else
        {
            text = _text;
        }

        textlbl.text = string.Empty;
    }

    /// <summary>
    /// True once every character has been revealed, either by FixedUpdate or by a click.
    /// </summary>
    public bool isTextEnd()
    {
        if (text.Length == 0)
        {
            return true;
        }
        return false;
    }

    void Start()
    {
        UIEventListener.Get(talkModeSkipBtn).onClick = OnClickSkip;
        UIEventListener.Get(talkModeClickBtn).onClick = onClickTalkPanel;
        UIEventListener.Get(screenClickBtn).onClick = onClickScreenPanel;
        lastclickTime = Time.realtimeSinceStartup;
    }

    public override void OnClose()
    {
        base.OnClose();

        if (fakeId != 0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(fakeId);
            fakeId = 0;
        }
    }

    /// <summary>
    /// Static, so the 0.5 second click debounce is shared by both click handlers and by every panel
    /// instance.
    /// </summary>
    static float lastclickTime = 0;
    /// <summary>
    /// The first click shows the rest of the line at once; a click after the line is complete
    /// advances the conversation state.
    /// </summary>
    void onClickTalkPanel(GameObject go)
    {
        if (Time.realtimeSinceStartup - lastclickTime < 0.5f)
            return;
        lastclickTime = Time.realtimeSinceStartup;
        if (text.Length != 0)
        {
            textlbl.text += text;
            text = string.Empty;
        }
        else
        {
            StageManagerStateTalking state = Singleton<StageManager>.I.StateContext.CurrentState as StageManagerStateTalking;
            if (state != null)
                state.onClickPanel();
        }
    }

    /// <summary>
    /// Returns the speaker to scene_idle whenever its current animation finishes, so a one-shot
    /// clip from Setup ends in idle.
    /// </summary>
    void FixedUpdate()
    {
        if (character != null && !character.IsPlaying(null) && character.HasAnimClip("scene_idle"))
        {
            character.CrossFade("scene_idle");
        }
        if (text.Length > 0)
        {
            // Time builds up across fixed steps and one character is revealed once it passes the
            // mode's interval, so the reveal rate is capped by the physics step: with a 0.02
            // second step, talk mode reveals a character every third step.
            lastUpdateTimer += Time.fixedDeltaTime;

            if (mode == Mode.TalkMode)
            {
                if (lastUpdateTimer > talk_text_speed)
                {
                    lastUpdateTimer = 0;
                    textlbl.text += text[0];
                    text = text.Remove(0, 1);
                }
            }
            else if (mode == Mode.ScreenMode)
            {
                if (lastUpdateTimer > screen_text_speed)
                {
                    lastUpdateTimer = 0;
                    screenTextlbl.text += text[0];
                    text = text.Remove(0, 1);
                }
            }
        }
    }

    /// <summary>
    /// Skips the whole conversation through the talking state, not just the current line.
    /// </summary>
    void OnClickSkip(GameObject obj)
    {
        StageManagerStateTalking state = Singleton<StageManager>.I.StateContext.CurrentState as StageManagerStateTalking;
        if (state != null)
            state.SkipTalk();
    }

    void onClickScreenPanel(GameObject go)
    {
        if (Time.realtimeSinceStartup - lastclickTime < 0.5f)
            return;
        lastclickTime = Time.realtimeSinceStartup;
        if (text.Length != 0)
        {
            screenTextlbl.text += text;
            text = string.Empty;
        }
        else
        {
            StageManagerStateTalking state = Singleton<StageManager>.I.StateContext.CurrentState as StageManagerStateTalking;
            if (state != null)
                state.onClickPanel();
        }
    }
}
