// Stand-in for GTA V as ScriptHookVDotNet's v2 scripting API shows it (namespaces GTA and GTA.Math): the game
// can't run here. It keeps the world in memory (props, peds, blips, the interiors' entity sets) with no physics,
// rendering or AI, and holds only the members that the script calls, and Host: the game's own part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GTA.Math
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({X}, {Y}, {Z})");
        }
    }
}

namespace GTA
{
    using GTA.Math;

    // The game's part: the world that it keeps, and what it does to a script.
    public static class Host
    {
        internal static int handles;
        internal static readonly List<Entity> Entities = new List<Entity>();
        internal static readonly List<Blip> Blips = new List<Blip>();
        internal static readonly List<Vector3> Interiors = new List<Vector3>();
        // each interior's active entity sets, by interior id
        public static readonly Dictionary<int, SortedSet<string>> EntitySets = new Dictionary<int, SortedSet<string>>();
        public static string TimecycleModifier { get; internal set; }
        public static string MusicEvent { get; internal set; }
        public static string Notification { get; internal set; }

        public static void PressKey(Script script, Keys key)
        {
            script.OnKeyDown(key);
        }

        public static void Reset()
        {
            Entities.Clear();
            Blips.Clear();
            Interiors.Clear();
            EntitySets.Clear();
            TimecycleModifier = MusicEvent = Notification = null;
            Game.GameTime = 0;
            Game.Player = new Player();
        }
    }

    public abstract class Script
    {
        public event KeyEventHandler KeyDown;

        // no frames pass here: waiting moves the game's clock on
        public static void Wait(int ms)
        {
            Game.GameTime += ms;
        }

        internal void OnKeyDown(Keys key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }
    }

    public static class Game
    {
        public static Player Player { get; internal set; } = new Player();
        public static int GameTime { get; internal set; }
    }

    public sealed class Player
    {
        public Ped Character { get; } = new Ped("player_zero");
    }

    public static class UI
    {
        public static void Notify(string message)
        {
            Host.Notification = message;
        }
    }

    public struct Model
    {
        readonly string name;

        public Model(string name)
        {
            this.name = name;
        }

        public static implicit operator Model(string name)
        {
            return new Model(name);
        }

        // the game knows a model by the hash of its name, which ignores case
        public static bool operator ==(Model left, Model right)
        {
            return string.Equals(left.name, right.name, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator !=(Model left, Model right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is Model && this == (Model)obj;
        }

        public override int GetHashCode()
        {
            return name.ToLowerInvariant().GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }
    }

    public abstract class Entity
    {
        Entity attachedTo;

        protected Entity(Model model)
        {
            Handle = ++Host.handles;
            Model = model;
            HasCollision = true;
            IsVisible = true;
        }

        public int Handle { get; }
        public Model Model { get; }
        public Vector3 Position { get; set; }
        public Vector3 Rotation { get; set; }
        public float Heading { get; set; }
        public bool HasCollision { get; set; }
        public bool IsVisible { get; set; }
        public bool FreezePosition { get; set; }
        public bool IsInvincible { get; set; }
        public bool IsPersistent { get; set; }

        // no rendering: what an entity is attached to is kept, not where that puts it
        public void AttachTo(Entity entity, int boneIndex, Vector3 position, Vector3 rotation)
        {
            attachedTo = entity;
        }

        public void Detach()
        {
            attachedTo = null;
        }

        public bool IsAttached()
        {
            return attachedTo != null;
        }

        public Blip AddBlip()
        {
            // ScriptHookVDotNet adds a blip that follows the entity. Here the blip is a plain one,
            // left at the entity's position at the time of the call.
            return World.CreateBlip(Position);
        }

        public void Delete()
        {
            Host.Entities.Remove(this);
        }

        public override string ToString()
        {
            return Model + " #" + Handle;
        }
    }

    public sealed class Prop : Entity
    {
        internal Prop(Model model) : base(model)
        {
        }
    }

    public sealed class Vehicle : Entity
    {
        Vehicle(Model model) : base(model)
        {
        }
    }

    public sealed class Ped : Entity
    {
        internal Ped(Model model) : base(model)
        {
        }

        public Tasks Task { get; } = new Tasks();
        public WeaponCollection Weapons { get; } = new WeaponCollection();
        public int Armor { get; set; }
    }

    // no AI: a task is recorded, not acted out
    public sealed class Tasks
    {
        public string Last { get; private set; }

        public void GoTo(Vector3 position)
        {
            Last = "GoTo " + position;
        }

        public void FightAgainst(Ped target)
        {
            Last = "FightAgainst " + target;
        }

        public void StartScenario(string name)
        {
            Last = "StartScenario " + name;
        }

        public void UseMobilePhone(int duration)
        {
            Last = "UseMobilePhone " + duration;
        }
    }

    public sealed class WeaponCollection
    {
        public WeaponHash Current { get; private set; }

        /// <summary>
        /// The game hands the weapon over whether or not equipNow is set. This stub records nothing
        /// unless equipNow is true, and it ignores ammoCount and isAmmoLoaded.
        /// </summary>
        public void Give(WeaponHash hash, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            if (equipNow)
            {
                Current = hash;
            }
        }
    }

    /// <summary>
    /// The members take the values 0, 1 and 2 here instead of the game's weapon hashes, so only
    /// their names carry over.
    /// </summary>
    public enum WeaponHash : uint
    {
        Pistol,
        CarbineRifleMk2,
        SMGMk2
    }

    public enum BlipColor
    {
        White,
        Red,
        Green,
        Yellow
    }

    public sealed class Blip
    {
        internal Blip(Vector3 position)
        {
            Handle = ++Host.handles;
            Position = position;
            Scale = 1f;
        }

        public int Handle { get; }
        public Vector3 Position { get; set; }
        public string Name { get; set; }
        public int Sprite { get; internal set; }
        public BlipColor Color { get; set; }
        public float Scale { get; set; }
        public bool ShowRoute { get; set; }
        public bool IsFlashing { get; set; }
        public bool IsShortRange { get; set; }

        public void Remove()
        {
            Host.Blips.Remove(this);
        }
    }

    public static class World
    {
        // no physics: nothing falls or settles, so a prop stays where it is made, dynamic or placed on the ground
        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround)
        {
            // Any model name is accepted and a prop is always returned, whereas ScriptHookVDotNet
            // returns null when the model fails to load.
            Prop prop = new Prop(model) { Position = position, Rotation = rotation };
            Host.Entities.Add(prop);
            return prop;
        }

        public static Ped CreatePed(Model model, Vector3 position, float heading)
        {
            Ped ped = new Ped(model) { Position = position, Heading = heading };
            Host.Entities.Add(ped);
            return ped;
        }

        public static Blip CreateBlip(Vector3 position)
        {
            Blip blip = new Blip(position);
            Host.Blips.Add(blip);
            return blip;
        }

        public static Prop[] GetAllProps()
        {
            return Host.Entities.OfType<Prop>().ToArray();
        }

        public static Ped[] GetAllPeds()
        {
            return Host.Entities.OfType<Ped>().ToArray();
        }

        public static Blip[] GetActiveBlips()
        {
            return Host.Blips.ToArray();
        }
    }
}
