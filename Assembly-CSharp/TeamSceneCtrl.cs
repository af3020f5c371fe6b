using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The team stage in TeamScene (object "SceneCtrl"): the centre spot, the four places the other
/// heroes stand on, and the camera that closes in on the centre hero for the upgrade panels.
/// Heroes that have walked to their place (CanMove) are the ones MoveTeam moves round.
/// </summary>
public class TeamSceneCtrl : MonoBehaviour
{
	public Transform ShowPos;
	public Transform[] TeamPosList = new Transform[4];
	public GameObject CameraObj;
	public Player CenterPlayer;
	public List<Player> TeamData = new List<Player>();

	private List<Character> readyList = new List<Character>();
	private Vector3 cameraPos;
	private Quaternion cameraRot;

	void Awake()
	{
		if (ShowPos == null)
			ShowPos = transform.FindChild("ShowPos");
		for (int i = 0; i < TeamPosList.Length; i++)
		{
			if (TeamPosList[i] == null)
				TeamPosList[i] = transform.FindChild("TeamPos" + (i + 1));
		}
		if (CameraObj == null && Camera.main != null)
			CameraObj = Camera.main.gameObject;
		if (CameraObj != null)
		{
			cameraPos = CameraObj.transform.position;
			cameraRot = CameraObj.transform.rotation;
		}
	}

	/// <summary>
	/// The hero has reached its place and may now be moved.
	/// </summary>
	public void CanMove(Character character)
	{
		if (character != null && !readyList.Contains(character))
			readyList.Add(character);
	}

	/// <summary>
	/// The heroes standing around the centre each step one place on, to the left or to the right,
	/// wrapping round at the ends.
	/// </summary>
	public void MoveTeam(bool toLeft)
	{
		List<Player> movers = new List<Player>();
		List<int> places = new List<int>();
		foreach (Player player in TeamData)
		{
			if (player == null || player == CenterPlayer || !readyList.Contains(player))
				continue;
			int place = NearestPlace(player.transform.position);
			if (place < 0)
				continue;
			movers.Add(player);
			places.Add(place);
		}
		int count = TeamPosList.Length;
		for (int i = 0; i < movers.Count; i++)
		{
			int next = (places[i] + (toLeft ? count - 1 : 1)) % count;
			movers[i].transform.position = TeamPosList[next].position;
			movers[i].controller.SetParameter("CenterPos", movers[i].transform.position);
		}
	}

	int NearestPlace(Vector3 pos)
	{
		int best = -1;
		float bestDis = float.MaxValue;
		for (int i = 0; i < TeamPosList.Length; i++)
		{
			if (TeamPosList[i] == null)
				continue;
			float dis = (TeamPosList[i].position - pos).sqrMagnitude;
			if (dis < bestDis)
			{
				bestDis = dis;
				best = i;
			}
		}
		return best;
	}

	/// <summary>
	/// Closes the camera in on the centre hero (the card opened in the upgrade panel); without a
	/// centre hero it goes back to the team view.
	/// </summary>
	public void ChangeCameraToIntensify(CardModel card)
	{
		if (CameraObj == null)
			return;
		if (CenterPlayer == null || card == null)
		{
			CameraObj.transform.position = cameraPos;
			CameraObj.transform.rotation = cameraRot;
			return;
		}
		Vector3 target = CenterPlayer.transform.position + Vector3.up;
		CameraObj.transform.position = target + CenterPlayer.transform.forward * 3f;
		CameraObj.transform.LookAt(target);
	}
}
