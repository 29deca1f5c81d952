/*
 * Remembers the last reaction passed to React; stays null until the first call.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public enum Reactions { pauseToClap }
    public Reactions? lastReaction;

    public void React(Reactions reaction)
    {
        lastReaction = reaction;
    }
}
