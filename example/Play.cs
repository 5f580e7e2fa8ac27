// The start: does the engine's part. It creates the objects, then runs one physics step a line of
// standard input and prints the player's velocity after it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Play
{
    /// <summary>
    /// Builds a player with its movement components and four named objects, sends Start to each
    /// once, then runs one step per input line.
    /// </summary>
    public static void Main()
    {
        var player = new GameObject { tag = "player" };
        var rb = player.AddComponent<Rigidbody2D>();
        player.AddComponent<Move>();
        player.AddComponent<MaxVelocity>();
        player.AddComponent<WallSliding>();
        player.AddComponent<Fall>();
        var portal1 = new GameObject { tag = "portal" };
        portal1.AddComponent<Use1stPortal>();
        var portal2 = new GameObject { tag = "portal" };
        portal2.AddComponent<Use2ndPortal>();
        // These keys are the words a line uses to name what the player touches in that step. The
        // player is not among them, so it never touches itself.
        var objects = new Dictionary<string, GameObject>
        {
            ["floor"] = new GameObject { tag = "floor" },
            ["wall"] = new GameObject { tag = "wall" },
            ["portal1"] = portal1,
            ["portal2"] = portal2,
        };
        player.SendMessage("Start");
        foreach (var o in objects.Values) o.SendMessage("Start");

        var touched = new List<GameObject>();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries makes a blank line yield no words, so it still runs a step with
            // no keys held and nothing touched.
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Input.heldKeys.Clear();
            foreach (var word in words)
            {
                // Words that name no KeyCode are skipped. A numeric word also parses, so 1 holds
                // D.
                if (Enum.TryParse(word, out KeyCode key)) Input.heldKeys.Add(key);
            }
            if (words.Contains("first")) SceneLoader.FirstScene();
            if (words.Contains("second")) SceneLoader.SecondScene();

            // Order and duplicates follow the line, so "floor floor" sends the floor contact
            // twice.
            var touching = words.Where(objects.ContainsKey).Select(w => objects[w]).ToList();
            // FixedUpdate reaches the player before this line's contact messages.
            player.SendMessage("FixedUpdate");
            foreach (var o in touching)
            {
                player.SendMessage("OnCollisionStay2D", new Collision2D { gameObject = o });
                o.SendMessage("OnCollisionStay2D", new Collision2D { gameObject = player });
            }
            // Except compares references. Only objects touched on the previous line and not named
            // on this one get an exit, and only the player receives it.
            foreach (var o in touched.Except(touching))
            {
                player.SendMessage("OnCollisionExit2D", new Collision2D { gameObject = o });
            }
            touched = touching;
            Console.WriteLine(FormattableString.Invariant($"{line}: velocity ({rb.velocity.x:F2}, {rb.velocity.y:F2})"));
        }
    }
}
