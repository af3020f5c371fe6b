/*
 * Drives a character-creation view with three stages. Each stage index maps to a point on a Bezier
 * camera path, an effect object and a player model. MoveStageIndex tweens or jumps the camera
 * along the path and shows the stage's effect, frozen at a preset simulated time. On the first
 * visit to a stage it also builds that stage's character with its weapons, and reuses the
 * character on later visits. Once the camera settles into Idle, FixedUpdate sways it sideways with
 * device tilt around the saved position. Start must have found the camera path object before any
 * stage move.
 */
using UnityEngine;

public class CreatePlayerEffect : MonoBehaviour
{
    public GameObject[] playerGos;
    public GameObject[] effectGos;

    public float[] effectStopTimes;
    public int[] particleRandomSeeds;

    public float smoothTime = 0.3f;
    CameraPathBezierAnimator cameraPath;

    enum CameraState
    {
        None,
        Move,
        Idle,
    }
    CameraState cameraState;

    GameObject[] players = new GameObject[3];
    Vector3 _savedCameraPos;
    float velocity;

    public int current_index;

    void Start()
    {
        cameraPath = GameObject.Find("Camera Path").GetComponent<CameraPathBezierAnimator>();
    }

    public void MoveNext(int step)
    {
        MoveStageIndex(current_index + step, false);
    }

    /// <summary>
    /// Maps a stage index to a path position between 0 and 1. Index 3 is the path end and is used
    /// only when wrapping around; any other unknown index gives 0.
    /// </summary>
    float getPercentByIndex(int index)
    {
        if (index == 0)
        {
            return 0.0f;
        }
        else if (index == 1)
        {
            return 0.26f;
        }
        else if (index == 2)
        {
            return 0.535f;
        }
        else if (index == 3)
        {
            return 1.0f;
        }
        return 0.0f;
    }

    void FixedUpdate()
    {
        if (cameraState == CameraState.Idle)
        {
            // A tilt of x = 0.4 puts the target 0.2 to the left of the saved x. SmoothDamp eases
            // toward it over roughly smoothTime seconds, and y and z stay at the saved values.
            float targetPosX = _savedCameraPos.x - Input.acceleration.x * 0.5f;
            float nowPosX = Mathf.SmoothDamp(Camera.main.transform.position.x, targetPosX, ref velocity, smoothTime);
            Camera.main.transform.position = new Vector3(nowPosX, _savedCameraPos.y, _savedCameraPos.z);
        }
    }

    /// <summary>
    /// Indices wrap around: a value below 0 selects stage 2, and a value above 2 selects stage 0.
    /// </summary>
    public void MoveStageIndex(int new_index, bool immediately = false)
    {
        cameraState = CameraState.Move;
        float nowValue = 0.0f;
        float wanted = 0.0f;
        // Stepping back from stage 0 animates from the path end (1.0) down to 0.535, rather than
        // running forward across the whole path.
        if (new_index < 0)
        {
            current_index = 2;
            nowValue = getPercentByIndex(3);
            wanted = getPercentByIndex(2);
        }
        else if (new_index > 2)
        {
            // Stepping forward past stage 2 animates from 0.535 to the path end (1.0), while the
            // index becomes 0.
            current_index = 0;
            nowValue = getPercentByIndex(2);
            wanted = getPercentByIndex(3);
        }
        else
        {
            // The old index is read before it is overwritten, so the tween starts from the current
            // stage's path position.
            nowValue = getPercentByIndex(current_index);
            wanted = getPercentByIndex(new_index);
            current_index = new_index;
        }

        if (!immediately)
        {
            float time = 0.2f;

            // The path is sought on every tween update. Only on completion does the state become
            // Idle and the camera position get recorded, so the tilt sway never runs during the
            // move.
            iTween.ValueTo(gameObject, iTween.Hash("name", "controllerScale", "from", nowValue, "to", wanted, "time", time, "easeType", iTween.EaseType.easeOutExpo,
                "onupdate", (System.Action<float>)((float value) =>
                {
                    cameraPath.Seek(value);
                }),
                "oncomplete", (System.Action)(() =>
                {
                    cameraState = CameraState.Idle;
                    _savedCameraPos = Camera.main.transform.position;
                })
                ));
        }
        else
        {
            cameraPath.Seek(wanted);
            cameraState = CameraState.Idle;
            _savedCameraPos = Camera.main.transform.position;
        }

        //Load effect
        LoadEffect(current_index);

        foreach (GameObject one in players)
        {
            if (one != null)
            {
                one.SetActive(false);
            }
        }
        // Config entries are one-based, so stage 0 reads entry 1.
        Cfg.CreateChar createChar = ConfigManager.I.getByEntry<Cfg.CreateChar>(current_index + 1);

        // A stage's model is created once and hidden when another stage is shown; a later visit
        // just reactivates it.
        if (players[current_index] == null)
        {
            Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(createChar.createEntry);
            Object prefab = Singleton<ResourceManager>.I.LoadPlayerPrefab(card.modelId);

            GameObject player = (GameObject)Object.Instantiate(prefab);
            // AlwaysAnimate keeps the pose animation playing even while the renderer is not
            // visible.
            player.animation.cullingType = AnimationCullingType.AlwaysAnimate;

            players[current_index] = player;
            players[current_index].transform.parent = playerGos[current_index].transform;
            players[current_index].transform.localPosition = Vector3.zero;
            players[current_index].transform.localRotation = Quaternion.identity;
            players[current_index].transform.localScale = Vector3.one;

            Util.SetupShader(player, CharacterManager.characterUnlitShader, false);

            //WEAPON
            GameObject[] wg = new GameObject[2];
            Cfg.Weapon weapon = ConfigManager.I.getByEntry<Cfg.Weapon>(card.weaponEntry);
            Weapon.CreateWeaponModel(weapon, out wg[0], out wg[1]);
            Weapon.SetupMythEffect(weapon.weaponType, wg, weapon.glow ? 2 : 0);

            // Weapon slot 0 goes to the right hand and slot 1 to the left; an empty slot is
            // skipped.
            Transform[] handPart = new Transform[]{
                Util.FindChildTransformByName(player.transform, "Rhand", true),
                Util.FindChildTransformByName(player.transform, "Lhand", true)
            };
            for (int i = 0; i < 2; ++i)
            {
                if (wg[i] != null)
                {
                    wg[i].transform.parent = handPart[i];
                    wg[i].transform.localPosition = Vector3.zero;
                    wg[i].transform.localRotation = Quaternion.identity;
                }
            }
        }
        else
        {
            players[current_index].SetActive(true);
        }
        players[current_index].animation.Play("creatpose");

        if (Singleton<UIManager>.I != null)
        {
            CreateCharPanel panel = Singleton<UIManager>.I.GetPanel<CreateCharPanel>();
            if (panel != null)
            {
                panel.UpdateData(createChar.createEntry, createChar.entry);
            }
        }
    }

    //load effect
    void LoadEffect(int id)
    {
        // Hides all effects and shows this stage's effect. Its particles are reseeded, simulated
        // from a restart up to the stage's stop time, and paused, so the same still frame appears
        // on every visit. effectGos, effectStopTimes and particleRandomSeeds need an entry for
        // each stage index.
        foreach (GameObject one in effectGos)
        {
            one.SetActive(false);
        }

        effectGos[id].SetActive(true);

        ParticleSystem[] ps = effectGos[id].GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem one in ps)
        {
            // The seed is set before Simulate restarts the system, which makes the simulated frame
            // repeatable.
            one.randomSeed = (uint)particleRandomSeeds[id];
            one.Simulate(effectStopTimes[id], true, true);
        }
        foreach (ParticleSystem one in ps)
        {
            one.Pause();
        }
    }
}
