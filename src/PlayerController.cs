/*
 * Holds player flags and the last carried or eat-offered object. Biting flags the enemy's
 * EnemyAggressiveScript as dead, and eating deactivates a fish.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public bool isSwimming;
	public bool isCarnivore;
	public GameObject carriedBaby;
	public GameObject eatTarget;

	public bool GetIsCarnivore()
	{
		return isCarnivore;
	}

	public void BiteEnemy(GameObject enemy)
	{
		enemy.GetComponent<EnemyAggressiveScript>().dead = true;
	}

	public void CarryBaby(GameObject baby)
	{
		carriedBaby = baby;
	}

	public void EatFish(GameObject fish)
	{
		fish.SetActive(false);
	}

	public void ShowEatAction(GameObject target)
	{
		eatTarget = target;
	}

	public void HideEatAction(GameObject target)
	{
		// Clears the target whichever object is passed.
		eatTarget = null;
	}
}
