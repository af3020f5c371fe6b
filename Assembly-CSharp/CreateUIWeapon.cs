/*
 * Shows a weapon snapshot in this object's UITexture through FakeCharacter, with a background
 * chosen by star level. The previous snapshot is destroyed on each SetData and when the object is
 * destroyed.
 */
using UnityEngine;
using Cfg;

public class CreateUIWeapon : MonoBehaviour {
    [HideInInspector]
    public int fakeID = 0;

	// Use this for initialization
	void Start () {
        
	}

    void OnDestroy()
    {
        DestroyWeapon();
    }

    public void SetData(WeaponModel data)
    {
        DestroyWeapon();

        // With null data the old snapshot is destroyed and nothing replaces it.
        if (data == null)
        {
            return;
        }

        string bg = CommonFunc.I.GetBgStr(data.CfgWeapon.starLv);

        fakeID = Singleton<FakeCharacter>.I.SnapWeapon(data, GetComponent<UITexture>(), Color.white, bg);
    }

    void DestroyWeapon()
    {
        if (fakeID > 0 && Singleton<FakeCharacter>.I != null)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(fakeID);
        }
    }
}
