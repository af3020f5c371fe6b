/*
 * Renders a card's character into this object's UITexture through FakeCharacter, using backgrounds
 * chosen by rarity. It keeps the snapshot id so that it can destroy the previous snapshot on each
 * refresh and when the object is destroyed. UpdateGemsFx works on the snapshot that UpdateData
 * created.
 */
using UnityEngine;
using Cfg;
using Net;

public class CreateUIPlayer : MonoBehaviour
{
    /// <summary>
    /// 0 means no snapshot has been created, and a positive value is the id returned by
    /// SnapCharacter.
    /// </summary>
    [HideInInspector]
    public int fakeID = 0;

    // Use this for initialization
    void Start()
    {

    }

    void OnDestroy()
    {
        DestroyPlayer();
    }


    public int UpdateData(CardModel data)
    {
        DestroyPlayer();

        UITexture bgTexture = GetComponent<UITexture>();

        string secondBg = CommonFunc.I.GetDiZuoStr(data.CfgCard.rarity);
        string bg = CommonFunc.I.GetBgStr(data.CfgCard.rarity);

        // The second background is drawn at offset (0, -0.8) with a y scale of 0.5.
        fakeID = Singleton<FakeCharacter>.I.SnapCharacter(
            FakeCharacter.Hash(
            "cardModel", data,
            "uiTex", bgTexture,
            "bgTexName", bg,
            "secondBgTexName", secondBg,
            "secondBgTexPos", new Vector2(0.0f, -0.8f),
            "secondBgScale", new Vector2(1.0f, 0.5f)
            ));

        CommonFunc.I.RotFakeObject(bgTexture, fakeID);

        return fakeID;
    }

    void DestroyPlayer()
    {
        // Skips when nothing was created or when the FakeCharacter singleton is null.
        if (fakeID > 0 && Singleton<FakeCharacter>.I != null)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(fakeID);
        }
    }

    public void UpdateGemsFx(CardModel data)
    {
        // The cast gives null if the object is not found or is not a Player, and nothing happens
        // in that case.
        Player player = Singleton<FakeCharacter>.I.FindFakeObjByIndex(fakeID) as Player;
        if (player != null)
        {
            player.SetupGemFx(data.selveVanExtras);
        }
    }
}
