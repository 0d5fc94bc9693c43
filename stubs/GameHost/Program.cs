// The host example: does the script host's part, no more. It creates GamblingDenScript as the
// script host would, then reads one command a line from standard input and prints each
// notification as it comes. The game itself is the stand-in in stubs/ScriptHookVDotNet.
using System;
using System.Collections.Generic;
using System.Globalization;
using GTA;
using GTA.Math;
using IllligalGamblingDens;

namespace GameHost
{
    public static class Program
    {
        public static void Main()
        {
            StandIn.Notified = message => Console.WriteLine("notify: " + message);
            GamblingDenScript script = new GamblingDenScript();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#")) continue;
                Console.WriteLine("> " + line.Trim());
                try
                {
                    // Frames pass only when a tick or press command runs, unlike the script host,
                    // which raises Tick once per game frame on its own.
                    if (words[0] == "tick")
                    {
                        int frames = words.Length > 1 ? int.Parse(words[1]) : 1;
                        for (int i = 0; i < frames; i++) StandIn.RunFrame(script);
                    }
                    else if (words[0] == "press")
                    {
                        // The control counts as pressed for exactly one frame, since EndFrame
                        // clears Pressed after that frame; in the game a control stays down for as
                        // long as it is held.
                        StandIn.Press(script, (Control)Enum.Parse(typeof(Control), words[1], true));
                    }
                    else if (words[0] == "goto")
                    {
                        Game.Player.Character.Position = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
                    }
                    else if (words[0] == "props")
                    {
                        for (int i = 0; i < StandIn.Entities.Count; i++)
                        {
                            Console.WriteLine((i + 1) + " " + StandIn.Entities[i].ModelName + " " + StandIn.Entities[i].Position);
                        }
                    }
                    else if (words[0] == "blips")
                    {
                        foreach (Blip blip in StandIn.Blips)
                        {
                            Console.WriteLine(blip.Name + ", sprite " + (int)blip.Sprite + ", " + blip.Position + (blip.IsShortRange ? ", short range" : ""));
                        }
                    }
                    else if (words[0] == "screen")
                    {
                        HashSet<string> shown = new HashSet<string>();
                        foreach (string shownLine in StandIn.Screen)
                        {
                            if (shown.Add(shownLine)) Console.WriteLine(shownLine);
                        }
                        StandIn.Screen.Clear();
                    }
                    else if (words[0] == "money")
                    {
                        Console.WriteLine("money $" + Game.Player.Money + ", chips " + script.Chips_Amount.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (words[0] == "quit")
                    {
                        StandIn.Abort(script);
                        Console.WriteLine("left: " + StandIn.Entities.Count + " entities, " + StandIn.Blips.Count + " blips");
                        return;
                    }
                    else
                    {
                        Console.WriteLine("unknown command: " + words[0]);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("script error: " + ex);
                }
            }
        }
    }
}
