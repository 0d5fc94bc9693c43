// Stand-in for the script host's world: entities, peds, props, models, blips, the player, the
// game's frame, the notification feed and the instructional-buttons scaleform. Plain: no
// rendering, physics or game data; what is drawn goes to StandIn.Screen.
using System;
using System.Collections.Generic;
using GTA.Math;

namespace GTA
{
    public abstract class Entity
    {
        public readonly int Handle;
        public readonly string ModelName;
        public Vector3 Position { get; set; }
        public Vector3 Rotation { get; set; }
        public float Heading { get; set; }
        public bool FreezePosition { get; set; }
        public bool HasGravity { get; set; }
        public bool HasCollision { get; set; }
        public int LodDistance { get; set; }

        protected Entity(string modelName)
        {
            Handle = StandIn.NextHandle++;
            ModelName = modelName;
            HasCollision = true;
        }

        public bool Exists()
        {
            return StandIn.Entities.Contains(this);
        }

        public void Delete()
        {
            StandIn.Entities.Remove(this);
        }

        /// <summary>
        /// Empty here; in the game it lets the engine clean the entity up.
        /// </summary>
        public void MarkAsNoLongerNeeded()
        {
        }

        /// <summary>Turns the offset by the entity's heading and adds its position.</summary>
        public Vector3 GetOffsetInWorldCoords(Vector3 offset)
        {
            // Turns by heading alone, ignoring pitch and roll, where the game uses the entity's
            // whole rotation.
            double h = Heading * System.Math.PI / 180.0;
            float x = (float)(offset.X * System.Math.Cos(h) - offset.Y * System.Math.Sin(h));
            float y = (float)(offset.X * System.Math.Sin(h) + offset.Y * System.Math.Cos(h));
            return Position + new Vector3(x, y, offset.Z);
        }

        /// <summary>
        /// Empty here, so collision between the two entities never changes as it does in the game.
        /// </summary>
        public void SetNoCollision(Entity entity, bool toggle)
        {
        }

        public void ApplyForce(Vector3 direction)
        {
        }
    }

    public class Prop : Entity
    {
        internal Prop(string modelName) : base(modelName)
        {
        }
    }

    public class Ped : Entity
    {
        public readonly Tasks Task = new Tasks();

        internal Ped(string modelName) : base(modelName)
        {
        }

        public Gender Gender
        {
            // Guessed from the model name here; the game asks the ped itself.
            get { return ModelName.Contains("_f_") ? Gender.Female : Gender.Male; }
        }
    }

    public class Tasks
    {
        public void PlayAnimation(string animDict, string animName, float speed, int duration, bool lastAnimation, float playbackRate)
        {
        }
    }

    public class Player
    {
        public readonly Ped Character = new Ped("player_zero");
        public int Money = 100000;
    }

    public static class Game
    {
        public static Player Player = new Player();
        public static int GameTime { get; internal set; }

        /// <summary>
        /// The input group is ignored here; the game reads the control from that group.
        /// </summary>
        public static bool IsControlJustPressed(int inputGroup, Control control)
        {
            return StandIn.Pressed.Contains(control);
        }
    }

    public static class UI
    {
        public static void Notify(string message)
        {
            StandIn.Notify(message);
        }
    }

    /// <summary>A model is valid and in the image when it has a name; Request loads it at once.</summary>
    public class Model
    {
        private static readonly HashSet<string> Loaded = new HashSet<string>();
        public readonly string Name;

        public Model(string name)
        {
            Name = name;
        }

        public Model(int hash)
        {
            Name = hash == 0 ? "" : hash.ToString();
        }

        public Model(PedHash hash) : this((int)hash)
        {
        }

        public Model(VehicleHash hash) : this((int)hash)
        {
        }

        public bool IsValid { get { return !String.IsNullOrEmpty(Name); } }
        public bool IsInCdImage { get { return IsValid; } }
        public bool IsLoaded { get { return Loaded.Contains(Name); } }

        /// <summary>
        /// Loads at once and ignores the timeout, where the game streams the model and can wait up
        /// to the timeout.
        /// </summary>
        public bool Request(int timeout)
        {
            if (IsValid) Loaded.Add(Name);
            return IsLoaded;
        }

        public void MarkAsNoLongerNeeded()
        {
        }
    }

    public class Blip
    {
        public Vector3 Position;
        public BlipSprite Sprite { get; set; }
        public string Name { get; set; }
        public bool IsShortRange { get; set; }

        public void Remove()
        {
            StandIn.Blips.Remove(this);
        }
    }

    public static class World
    {
        public static Prop CreateProp(Model model, Vector3 position, bool dynamic, bool placeOnGround)
        {
            return CreateProp(model, position, new Vector3(0f, 0f, 0f), dynamic, placeOnGround);
        }

        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround)
        {
            Prop prop = new Prop(model.Name);
            prop.Position = position;
            prop.Rotation = rotation;
            StandIn.Entities.Add(prop);
            return prop;
        }

        public static Ped CreatePed(Model model, Vector3 position, float heading)
        {
            Ped ped = new Ped(model.Name);
            ped.Position = position;
            ped.Heading = heading;
            StandIn.Entities.Add(ped);
            return ped;
        }

        public static Blip CreateBlip(Vector3 position)
        {
            Blip blip = new Blip();
            blip.Position = position;
            StandIn.Blips.Add(blip);
            return blip;
        }
    }

    /// <summary>
    /// The instructional-buttons bar: SET_DATA_SLOT fills a slot with a button and a label, and
    /// Render2D shows the filled slots on one line, in slot order.
    /// </summary>
    public class Scaleform
    {
        private readonly SortedDictionary<int, string> Slots = new SortedDictionary<int, string>();

        public Scaleform(int handle)
        {
        }

        public bool Load(string scaleformID)
        {
            return true;
        }

        public void CallFunction(string function, params object[] arguments)
        {
            if (function == "CLEAR_ALL") Slots.Clear();
            if (function == "SET_DATA_SLOT")
            {
                Slots[(int)arguments[0]] = arguments.Length > 2 ? "[" + arguments[1] + "] " + arguments[2] : Convert.ToString(arguments[1]);
            }
        }

        public void Render2D()
        {
            if (Slots.Count > 0) StandIn.Show("buttons: " + String.Join("  ", Slots.Values));
        }
    }
}
