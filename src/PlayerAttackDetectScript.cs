/*
 * Routes trigger contacts to player, mate or SimManager actions, choosing first by this detector's
 * own tag and then by the other collider's tag. OnTriggerEnter performs bites or shows prompts,
 * while OnTriggerExit hides the prompts shown by the eat and mate detectors.
 */
using UnityEngine;

public class PlayerAttackDetectScript : MonoBehaviour 
{
	[SerializeField] private PlayerController playerScript;
	/// <summary>
	/// Read only in the MateBiteDetector branch; the other branches use playerScript.
	/// </summary>
	[SerializeField] private MateBehaviorController mateScript;

	void OnTriggerEnter(Collider colObj)
	{
		if (this.tag == "BiteDetector")
		{
			// attack
			if (colObj.tag == "Enemy")
			{
				playerScript.BiteEnemy(colObj.gameObject);
			}
			// carry baby
			else if (colObj.tag == "Puppy")
			{
				playerScript.CarryBaby(colObj.gameObject);
			}
			// eat fish
			else if (colObj.tag == "Fish")
			{
				playerScript.EatFish(colObj.gameObject);
			}
		}
		else if (this.tag == "EatDetector")
		{
			// eat a dead enemy
			if (colObj.tag == "Enemy")
			{
				EnemyAggressiveScript eScript = colObj.GetComponent<EnemyAggressiveScript>();
				// The eat prompt appears only for dead, non-boss enemies with eatenLevel above
				// zero, and only when the player is a carnivore.
				if (eScript.dead && !eScript.isBoss && eScript.eatenLevel > 0 && playerScript.GetIsCarnivore())
				{
					playerScript.ShowEatAction(colObj.gameObject);
				}
			}
			// eat/pocket an egg
			else if (colObj.tag == "Egg")
			{
				playerScript.ShowEatAction(colObj.gameObject);
			}
			// collect normal item
			else if (colObj.tag == "QuestItem")
			{
				SimManager.instance.ShowCollectAction(colObj.gameObject);
			}
		}
		else if (this.tag == "MateDetector")
		{
			// player is near a puppy/mate
			if ((colObj.tag == "Mate" || colObj.tag == "Puppy") && playerScript.isSwimming == true)
			{
				SimManager.instance.DisplayMateActions(colObj.gameObject);
				SimManager.instance.DisplayQuestActions(colObj.gameObject);
			}
		}
		else if (this.tag == "MateBiteDetector")
		{
			// mate eats fish
			if (colObj.tag == "Fish")
			{
				mateScript.EatFish(colObj.gameObject);
			}
		}
    }

	void OnTriggerExit(Collider colObj)
	{
		if (this.tag == "EatDetector")
		{
			// Hides without rechecking the enter conditions, so enemies that never showed a prompt
			// still get a hide call.
			if (colObj.tag == "Enemy" || colObj.tag == "Egg")
			{
				playerScript.HideEatAction(colObj.gameObject);
			}
			// collect normal item
			else if (colObj.tag == "QuestItem")
			{
				SimManager.instance.HideCollectAction(colObj.gameObject);
			}
		}
		else if (this.tag == "MateDetector")
		{
			// Exit has no swimming check, so leaving the mate or puppy clears its actions whatever
			// the swimming state.
			if ((colObj.tag == "Mate" || colObj.tag == "Puppy"))
			{
				SimManager.instance.HideMateActions(colObj.gameObject);
				// Clears every quest action, not only those for this object.
				SimManager.instance.HideAllQuestActions();
			}
		}
	}
}
