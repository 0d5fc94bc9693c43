// Stand-in for the script host's GTA.Native: Function.Call hands each native to StandIn, which
// answers the ones the den mod reads back and records every call.
using System;
using GTA;

namespace GTA.Native
{
    /// <summary>
    /// Most members here are small numbers counted up from 1, while the script host's Hash members
    /// carry the game's 64-bit native hashes, so a numeric value logged or cast from this enum
    /// differs from the real one.
    /// </summary>
    public enum Hash : ulong
    {
        BEGIN_TEXT_COMMAND_DISPLAY_HELP = 1,
        ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME,
        END_TEXT_COMMAND_DISPLAY_HELP,
        REQUEST_ANIM_DICT,
        HAS_ANIM_DICT_LOADED,
        PLAY_ENTITY_ANIM,
        SET_PED_COMPONENT_VARIATION,
        GET_PED_DRAWABLE_VARIATION,
        GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS,
        GET_NUMBER_OF_PED_TEXTURE_VARIATIONS,
        NETWORK_CREATE_SYNCHRONISED_SCENE,
        NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE,
        NETWORK_ADD_ENTITY_TO_SYNCHRONISED_SCENE,
        GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING = 0x0499D7B09FC9B407
    }

    public class InputArgument
    {
        public readonly object Value;

        public InputArgument(object value)
        {
            Value = value;
        }

        public static implicit operator InputArgument(bool value) { return new InputArgument(value); }
        public static implicit operator InputArgument(int value) { return new InputArgument(value); }
        public static implicit operator InputArgument(float value) { return new InputArgument(value); }
        public static implicit operator InputArgument(double value) { return new InputArgument(value); }
        public static implicit operator InputArgument(string value) { return new InputArgument(value); }
        public static implicit operator InputArgument(Entity value) { return new InputArgument(value); }

        public override string ToString()
        {
            return Value is Entity ? "#" + ((Entity)Value).Handle : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments)
        {
            StandIn.Native(hash, arguments);
        }

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            object result = StandIn.Native(hash, arguments);
            // A native that StandIn does not answer gives default(T) here (0, false or null),
            // where the script host would run the native in the game and return its result.
            return result == null ? default(T) : (T)result;
        }
    }
}
