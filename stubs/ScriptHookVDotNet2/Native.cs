// Stand-in for ScriptHookVDotNet's v2 native calls (namespace GTA.Native): Function.Call answers the natives
// that the script calls from the world that the stand-in keeps in memory (see GTA.cs).
using System.Collections.Generic;
using GTA.Math;

namespace GTA.Native
{
    /// <summary>
    /// The members count up from 0 here rather than holding the natives' real hashes.
    /// </summary>
    public enum Hash : ulong
    {
        DOES_ENTITY_EXIST,
        DOES_BLIP_EXIST,
        SET_TIMECYCLE_MODIFIER,
        CLEAR_TIMECYCLE_MODIFIER,
        GET_INTERIOR_AT_COORDS,
        DISABLE_INTERIOR,
        _ENABLE_INTERIOR_PROP,
        _DISABLE_INTERIOR_PROP,
        _IS_INTERIOR_PROP_ENABLED,
        SET_BLIP_SPRITE,
        TRIGGER_MUSIC_EVENT
    }

    public sealed class InputArgument
    {
        internal readonly object Value;

        InputArgument(object value)
        {
            Value = value;
        }

        // a null entity or blip passes handle 0, which no entity or blip has
        public static implicit operator InputArgument(Entity entity)
        {
            return new InputArgument(entity == null ? 0 : entity.Handle);
        }

        public static implicit operator InputArgument(Blip blip)
        {
            return new InputArgument(blip == null ? 0 : blip.Handle);
        }

        public static implicit operator InputArgument(string value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(int value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(float value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(bool value)
        {
            return new InputArgument(value);
        }
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments)
        {
            Native(hash, arguments);
        }

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            return (T)Native(hash, arguments);
        }

        static object Native(Hash hash, InputArgument[] arguments)
        {
            object first = arguments.Length > 0 ? arguments[0].Value : null;
            object second = arguments.Length > 1 ? arguments[1].Value : null;
            switch (hash)
            {
                case Hash.DOES_ENTITY_EXIST:
                    return Host.Entities.Exists(entity => entity.Handle == (int)first);
                case Hash.DOES_BLIP_EXIST:
                    return Host.Blips.Exists(blip => blip.Handle == (int)first);
                case Hash.SET_TIMECYCLE_MODIFIER:
                    Host.TimecycleModifier = (string)first;
                    break;
                case Hash.CLEAR_TIMECYCLE_MODIFIER:
                    Host.TimecycleModifier = null;
                    break;
                case Hash.GET_INTERIOR_AT_COORDS:
                    // Each new exact point gets the next id, counting from 1, with an empty set of
                    // entity sets. The game instead gives the id of the interior that contains the
                    // point, so two points in one room share it.
                    Vector3 at = new Vector3((float)first, (float)second, (float)arguments[2].Value);
                    if (!Host.Interiors.Contains(at))
                    {
                        Host.Interiors.Add(at);
                        Host.EntitySets[Host.Interiors.Count] = new SortedSet<string>();
                    }
                    return Host.Interiors.IndexOf(at) + 1;
                case Hash.DISABLE_INTERIOR:
                    break; // nothing is drawn here, so a disabled interior looks no different
                case Hash._ENABLE_INTERIOR_PROP:
                    Host.EntitySets[(int)first].Add((string)second);
                    break;
                case Hash._DISABLE_INTERIOR_PROP:
                    Host.EntitySets[(int)first].Remove((string)second);
                    break;
                case Hash._IS_INTERIOR_PROP_ENABLED:
                    return Host.EntitySets[(int)first].Contains((string)second);
                case Hash.SET_BLIP_SPRITE:
                    Host.Blips.Find(blip => blip.Handle == (int)first).Sprite = (int)second;
                    break;
                case Hash.TRIGGER_MUSIC_EVENT:
                    Host.MusicEvent = (string)first;
                    return true;
            }
            return null;
        }
    }
}
