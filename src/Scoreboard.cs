/*
 * Keeps a running point total that UpdatePoints adds each amount to, negatives included.
 */
using UnityEngine;

public class Scoreboard : MonoBehaviour
{
    public int points;

    public void UpdatePoints(int amount)
    {
        points += amount;
    }
}
