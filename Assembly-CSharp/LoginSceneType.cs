/// <summary>
/// Login-side names of the scenes, compared with SceneManager.currentSceneType.
/// </summary>
public class LoginSceneType
{
	public const SceneManager.Scene LT_Login = SceneManager.Scene.LoginScene;
}
