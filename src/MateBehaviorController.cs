/*
 * Lets a mate eat a fish by deactivating the fish's GameObject.
 */
using UnityEngine;

public class MateBehaviorController : MonoBehaviour
{
	public void EatFish(GameObject fish)
	{
		fish.SetActive(false);
	}
}
