/*
 * Plain data component holding flags for death and boss status, plus an eatenLevel number.
 */
using UnityEngine;

public class EnemyAggressiveScript : MonoBehaviour
{
	public bool dead;
	public bool isBoss;
	public int eatenLevel;
}
