/*
 * Account panel with three views: the main buttons, a login form and a register form, switched
 * with SetActive and SetPanelType. The forms check their input, store the name and password behind
 * UserName and PassWord, and then invoke OnClickOkAct or OnClickRegisterAct, which callers assign.
 * One show-password toggle drives both forms. The two main buttons call the payment LoginEx with 1
 * or 0, and the address and forgot-password buttons open Adress.
 */
using System;
using UnityEngine;

using Net;
using SGame;
using Cfg;
public class RegisterPanel : UI_Panel
{
    public Action OnClickOkAct;
    public Action OnClickRegisterAct;
    public GameObject LoginObj;
    public GameObject RegisterObj;

    public UIInput LUser;
    public UIInput LPassword;
    public UIInput RUser;
    public UIInput RPassword1;
    public UIInput RPassword2;
    private string _name;
    private string _password;

    /// <summary>
    /// One flag for both forms. It starts false, so the fields are masked once onStart calls
    /// UpdateBtnShowState.
    /// </summary>
    private bool ShowPasswordCode = false;
    /// <summary>
    /// Login assigns both fields before its empty checks, so after a rejected login they hold the
    /// rejected input. Register assigns them only after every check passes.
    /// </summary>
    public string UserName { get { return _name; } }
    public string PassWord { get { return _password; } }

    /// <summary>
    /// Shown as the login form's address label and opened by both the address and forgot-password
    /// buttons.
    /// </summary>
    private string Adress = "http://heroes.example";
    /// <summary>
    /// LoginObj and RegisterObj must be assigned before this runs, because child buttons are found
    /// through their transforms.
    /// </summary>
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Login/mask").gameObject).onClick = OnClickClose1;
        UIEventListener.Get(transform.FindChild("Register/mask").gameObject).onClick = OnClickReturnLogin;

        UIEventListener.Get(transform.FindChild("MainBtn/Btn1").gameObject).onClick = OnClickVisitorBtn;
        UIEventListener.Get(transform.FindChild("MainBtn/Btn2").gameObject).onClick = OnClickGoRegisterBtn;
		

        UIEventListener.Get(LoginObj.transform.FindChild("Adress").gameObject).onClick = OnClickAdress;
        UIEventListener.Get(LoginObj.transform.FindChild("BtnLogin").gameObject).onClick = OnClickLogin;
        UIEventListener.Get(LoginObj.transform.FindChild("BtnRegister").gameObject).onClick = OnClickOpenRegisterPanel;
        UIEventListener.Get(LoginObj.transform.FindChild("BtnForgetPassword").gameObject).onClick = OnClickForgetPassword;
        UIEventListener.Get(LoginObj.transform.FindChild("BtnShowPassword").gameObject).onClick = OnClickShowPassword;

        UIEventListener.Get(RegisterObj.transform.FindChild("BtnShowPassword").gameObject).onClick = OnClickShowPassword;
        UIEventListener.Get(RegisterObj.transform.FindChild("BtnRegister").gameObject).onClick = OnClickRegister;

        
		UpdateBtnShowState();


        LoginObj.transform.FindChild("Adress/Label").GetComponent<UILabel>().text = Adress;

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    public class OPER_TYPE
    {
        public const int LOGIN = 0;
    }

    /// <summary>
    /// 0 shows the main buttons only, 1 shows only the login form, and any other value (for example
    /// 2 or -1) shows only the register form.
    /// </summary>
    public void SetPanelType(int type)
    {
        if (type == 0)
        {
            LoginObj.SetActive(false);
            RegisterObj.SetActive(false);
            transform.FindChild("MainBtn").gameObject.SetActive(true);
        }
        else if (type == 1)
        {
            LoginObj.SetActive(true);
            RegisterObj.SetActive(false);
            transform.FindChild("MainBtn").gameObject.SetActive(false);
        }
        else
        {
            LoginObj.SetActive(false);
            RegisterObj.SetActive(true);
            transform.FindChild("MainBtn").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Switches all three password inputs between Standard and Password together, then sets both
    /// buttons to the matching word and sprite. UpdateLabel is called so text already typed is
    /// redrawn in the new mode.
    /// </summary>
    void UpdateBtnShowState()
    {
        GameObject LShowPwdObj = LoginObj.transform.FindChild("BtnShowPassword").gameObject;
        GameObject RShowPwdObj = RegisterObj.transform.FindChild("BtnShowPassword").gameObject;

        UILabel LLabel = LShowPwdObj.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite LSprite = LShowPwdObj.transform.FindChild("Sp").GetComponent<UISprite>();

        UILabel RLabel = RShowPwdObj.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite RSprite = RShowPwdObj.transform.FindChild("Sp").GetComponent<UISprite>();

        if (ShowPasswordCode)
        {
            LPassword.inputType = UIInput.InputType.Standard;
            RPassword1.inputType = UIInput.InputType.Standard;
            RPassword2.inputType = UIInput.InputType.Standard;

            LLabel.text = ConfigManager.I.GetWord(10976);
            LSprite.spriteName = "Zh_icon4";
            RLabel.text = ConfigManager.I.GetWord(10976);
            RSprite.spriteName = "Zh_icon4";
        }
        else
        {
            LPassword.inputType = UIInput.InputType.Password;
            RPassword1.inputType = UIInput.InputType.Password;
            RPassword2.inputType = UIInput.InputType.Password;
            LLabel.text = ConfigManager.I.GetWord(10975);
            LSprite.spriteName = "Zh_icon5";

            RLabel.text = ConfigManager.I.GetWord(10975);
            RSprite.spriteName = "Zh_icon5";
        }

        LPassword.UpdateLabel();
        RPassword1.UpdateLabel();
        RPassword2.UpdateLabel();
    }

    void OnClickAdress(GameObject obj)
    {
        Application.OpenURL(Adress);
    }

    /// <summary>
    /// In the login scene this returns to the main buttons instead of closing; anywhere else it
    /// closes the panel.
    /// </summary>
    void OnClickClose1(GameObject obj)
    {
        if (Singleton<SceneManager>.I.currentSceneType == LoginSceneType.LT_Login)
        {
            LoginObj.SetActive(false);
            RegisterObj.SetActive(false);
            transform.FindChild("MainBtn").gameObject.SetActive(true);
        }
        else
            Singleton<UIManager>.I.ClosePanel<RegisterPanel>();
    }

    void OnClickReturnLogin(GameObject obj)
    {
        LoginObj.SetActive(true);
        RegisterObj.SetActive(false);
        transform.FindChild("MainBtn").gameObject.SetActive(false);
    }

    void OnClickForgetPassword(GameObject obj)
    {
        Application.OpenURL(Adress);
    }

    void OnClickShowPassword(GameObject Obj)
    {
        ShowPasswordCode = !ShowPasswordCode;
        UpdateBtnShowState();
    }

    /// <summary>
    /// Only swaps the two forms; MainBtn keeps its current state.
    /// </summary>
    void OnClickOpenRegisterPanel(GameObject obj)
    {
        LoginObj.SetActive(false);
        RegisterObj.SetActive(true);
    }

    /// <summary>
    /// With no OnClickOkAct assigned the click does nothing, not even the validation tips. An empty
    /// name is reported before an empty password.
    /// </summary>
    void OnClickLogin(GameObject obj)
    {
        if (OnClickOkAct != null)
        {
            _name = LUser.value;
            _password = LPassword.value;
            if (string.IsNullOrEmpty(_name))
            {
                TipsDlg.I.SetText(10088);
                return;
            }

            if (string.IsNullOrEmpty(_password))
            {
                TipsDlg.I.SetText(10536);
                return;
            }
            OnClickOkAct();
        }
    }

    /// <summary>
    /// Checks in order: user, first password, second password, then that the two match, and stops
    /// at the first failure. Example: "abc" and "abd" show 10537. The fields are filled even when
    /// no OnClickRegisterAct is assigned.
    /// </summary>
    void OnClickRegister(GameObject obj)
    {
        if (string.IsNullOrEmpty(RUser.value))
        {
            TipsDlg.I.SetText(10088);
            return;
        }
        if (string.IsNullOrEmpty(RPassword1.value))
        {
            TipsDlg.I.SetText(10536);
            return;
        }
        if (string.IsNullOrEmpty(RPassword2.value))
        {
            TipsDlg.I.SetText(10536);
            return;
        }

        if (RPassword1.value != RPassword2.value)
        {
            TipsDlg.I.SetText(10537);
            return;
        }

        _name = RUser.value;
        _password = RPassword1.value;

        if (OnClickRegisterAct != null)
        {
            OnClickRegisterAct();
        }
    }
	
	/// <summary>
	/// Calls LoginEx with 1; the register button below passes 0.
	/// </summary>
	void OnClickVisitorBtn(GameObject obj)
	{
        Singleton<PayMgr>.I.payment.LoginEx(1);
	}
	void OnClickGoRegisterBtn(GameObject obj)
	{
        Singleton<PayMgr>.I.payment.LoginEx(0);
	}
}
