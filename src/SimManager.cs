/*
 * Tracks one current target each for collect, mate and quest actions: the Show and Display methods
 * set it, and the Hide methods set it to null. Awake stores the newest instance in the static
 * field.
 */
using UnityEngine;

public class SimManager : MonoBehaviour
{
	public static SimManager instance;
	public GameObject collectTarget;
	public GameObject mateTarget;
	public GameObject questTarget;

	void Awake()
	{
		instance = this;
	}

	public void ShowCollectAction(GameObject item)
	{
		collectTarget = item;
	}

	public void HideCollectAction(GameObject item)
	{
		// The target is cleared whichever item is passed.
		collectTarget = null;
	}

	public void DisplayMateActions(GameObject mate)
	{
		mateTarget = mate;
	}

	public void HideMateActions(GameObject mate)
	{
		mateTarget = null;
	}

	public void DisplayQuestActions(GameObject target)
	{
		questTarget = target;
	}

	public void HideAllQuestActions()
	{
		questTarget = null;
	}
}
