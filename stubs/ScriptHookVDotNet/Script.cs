// Stand-in for the game's script host (v2 API). Neither the game nor its script host can be had
// here: this library keeps a plain world (entities, blips, the player), the frame (time, pressed
// controls), the screen and the notification feed, and answers the natives the den mod reads
// back. StandIn is the handle the host example and the tests drive it by.
using System;
using System.Collections.Generic;
using GTA.Native;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event EventHandler Aborted;

        /// <summary>Ends the current frame: time passes and pressed controls are released.</summary>
        public static void Wait(int ms)
        {
            StandIn.EndFrame(ms);
        }

        public static void Yield()
        {
            StandIn.EndFrame(0);
        }

        internal void RaiseTick()
        {
            if (Tick != null) Tick(this, EventArgs.Empty);
        }

        internal void RaiseAborted()
        {
            if (Aborted != null) Aborted(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Drives the stand-in: what the script host and the game would do. One frame is RunFrame;
    /// Press holds a control down for the next frame.
    /// </summary>
    public static class StandIn
    {
        public static readonly List<Entity> Entities = new List<Entity>();
        public static readonly List<Blip> Blips = new List<Blip>();
        /// <summary>Every line shown (help texts, texts, sprites, button bars) since it was last cleared.</summary>
        public static readonly List<string> Screen = new List<string>();
        /// <summary>Every UI.Notify message, in order.</summary>
        public static readonly List<string> Feed = new List<string>();
        /// <summary>Every native called, as "NAME arg, arg".</summary>
        public static readonly List<string> Natives = new List<string>();
        public static readonly HashSet<Control> Pressed = new HashSet<Control>();
        public static Action<string> Notified;

        internal static int NextHandle = 1;
        private static int NextScene;
        private static string HelpText = "";
        private static readonly HashSet<string> LoadedDicts = new HashSet<string>();
        private static readonly Dictionary<string, int> Drawables = new Dictionary<string, int>();

        /// <summary>Empties the world, the screen and the feed and gives the player a new ped and 100000.</summary>
        public static void Reset()
        {
            Entities.Clear();
            Blips.Clear();
            Screen.Clear();
            Feed.Clear();
            Natives.Clear();
            Pressed.Clear();
            Drawables.Clear();
            Game.Player = new Player();
            Game.GameTime = 0;
        }

        public static void RunFrame(Script script)
        {
            script.RaiseTick();
            EndFrame(16);
        }

        public static void Press(Script script, Control control)
        {
            Pressed.Add(control);
            RunFrame(script);
        }

        public static void Abort(Script script)
        {
            script.RaiseAborted();
        }

        public static void Show(string line)
        {
            Screen.Add(line);
        }

        internal static void EndFrame(int ms)
        {
            Game.GameTime += System.Math.Max(ms, 1);
            Pressed.Clear();
        }

        internal static void Notify(string message)
        {
            Feed.Add(message);
            if (Notified != null) Notified(message);
        }

        internal static object Native(Hash hash, InputArgument[] arguments)
        {
            Natives.Add(hash + " " + string.Join(", ", Array.ConvertAll(arguments, a => a.ToString())));
            switch (hash)
            {
                case Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP:
                    HelpText = "";
                    return null;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME:
                    HelpText += arguments[0].Value;
                    return null;
                case Hash.END_TEXT_COMMAND_DISPLAY_HELP:
                    Show("help: " + HelpText);
                    return null;
                case Hash.REQUEST_ANIM_DICT:
                    LoadedDicts.Add((string)arguments[0].Value);
                    return null;
                case Hash.HAS_ANIM_DICT_LOADED:
                    return LoadedDicts.Contains((string)arguments[0].Value);
                case Hash.SET_PED_COMPONENT_VARIATION:
                    Drawables[arguments[0] + "/" + arguments[1]] = (int)arguments[2].Value;
                    return null;
                case Hash.GET_PED_DRAWABLE_VARIATION:
                    int drawable;
                    Drawables.TryGetValue(arguments[0] + "/" + arguments[1], out drawable);
                    return drawable;
                case Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS:
                case Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS:
                    return 3;
                case Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING:
                    return ((Control)(int)arguments[1].Value).ToString();
                case Hash.NETWORK_CREATE_SYNCHRONISED_SCENE:
                    return ++NextScene;
            }
            return null;
        }
    }
}
