/*
 * Animates the login background as an endless conveyor. Two copies of the ground are kept 45
 * degrees apart on x. Each fixed step rotates both, and when the leading copy passes 45 degrees it
 * is placed 45 degrees behind the other and the two swap roles. The character that walks on it
 * comes from card and weapon strings saved in PlayerPrefs.
 */
using UnityEngine;
using Net;
public class LoginSceneRotate : MonoBehaviour
{
    public GameObject dibiao;
    public Transform playerPos;

    private Transform[] terrains;

    public float speed = 1;
    private Player scenePlayer;
    public GameObject initPlayer;
    private static int defaultCardEntry = 10001;

    /// <summary>
    /// Static cache backed by PlayerPrefs; an empty value makes each get read PlayerPrefs again.
    /// </summary>
    private static string _cardEntry;
    public static string cardEntry
    {
        get
        {
            if (string.IsNullOrEmpty(_cardEntry))
            {
                _cardEntry = PlayerPrefs.GetString("login_card_info");
            }
            return _cardEntry;
        }
        set
        {
            // Writes to PlayerPrefs only when the value actually changes.
            if (!object.Equals(_cardEntry, value))
            {
                _cardEntry = value;
                PlayerPrefs.SetString("login_card_info", value);
            }
        }
    }

    private static string _weaponEntry;
    public static string weaponEntry
    {
        get
        {
            if (string.IsNullOrEmpty(_weaponEntry))
            {
                _weaponEntry = PlayerPrefs.GetString("login_weapon_info");
            }
            return _weaponEntry;
        }
        set
        {
            if (!object.Equals(_weaponEntry, value))
            {
                _weaponEntry = value;
                PlayerPrefs.SetString("login_weapon_info", value);
            }
        }
    }
    void Start()
    {
        terrains = new Transform[2];
        terrains[0] = dibiao.transform;
        // The clone shares the original's parent and position but is rotated 45 degrees back,
        // making it the trailing segment.
        GameObject go = (GameObject)Object.Instantiate(dibiao);
        terrains[1] = go.transform;
        terrains[1].parent = terrains[0].parent;
        terrains[1].localPosition = terrains[0].localPosition;
        terrains[1].eulerAngles = terrains[0].eulerAngles - new Vector3(45, 0, 0);
    }

    public void LoadPlayer()
    {
        if (scenePlayer != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(scenePlayer);
        }
        // defaultCardEntry 10001 is passed in alongside the saved strings; when no card comes
        // back, initPlayer stays shown.
        CardModel card = CardModel.LoadFromString(cardEntry, weaponEntry, defaultCardEntry);
        if (null != card)
        {
            initPlayer.SetActive(false);
            scenePlayer = Singleton<CharacterManager>.I.PopOutGamePlayer(card, Vector3.zero, 0);
            scenePlayer.myTransform.parent = playerPos;
            scenePlayer.myTransform.localPosition = Vector3.zero;
            scenePlayer.myTransform.localRotation = Quaternion.identity;
            // The walk motion plays in place while the ground turns underneath.
            scenePlayer.PlayMotionWalk();
        }
    }

    void FixedUpdate()
    {
        // Degrees per fixed step: with speed 1 and a 0.02 s step, 45 degrees takes 2250 steps, or
        // 45 seconds.
        float r = Time.fixedDeltaTime * speed;

        terrains[0].Rotate(r, 0, 0);
        terrains[1].Rotate(r, 0, 0);

        if (terrains[0].eulerAngles.x > 45)
        {
            // Moves the leading copy 45 degrees behind the trailing one, then swaps them so index
            // 0 is always the leading copy.
            terrains[0].eulerAngles = terrains[1].eulerAngles - new Vector3(45, 0, 0);

            Transform swap = terrains[0];
            terrains[0] = terrains[1];
            terrains[1] = swap;
        }
    }

    void OnDestroy()
    {
        if (scenePlayer != null && Singleton<CharacterManager>.I != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(scenePlayer);
        }
    }
}
