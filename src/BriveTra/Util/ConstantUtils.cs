/*
 * Holds fixed string keys in one place so code can refer to them through named constants instead
 * of literals; each value is its constant's name with the CONST_ prefix removed.
 */
namespace BriveTra.Util
{
    public static class ConstantUtils
    {
        /// <summary>
        /// The message and title keys are numbered with three digits, so MESSAGE_001 through
        /// MESSAGE_014 run in sequence and a new one takes the next free number, following the same
        /// pattern.
        /// </summary>
        public const string CONST_MESSAGE_001 = "MESSAGE_001";
        public const string CONST_TITLE_001 = "TITLE_001";

        public const string CONST_MESSAGE_002 = "MESSAGE_002";
        public const string CONST_MESSAGE_003 = "MESSAGE_003";
        public const string CONST_MESSAGE_004 = "MESSAGE_004";
        public const string CONST_MESSAGE_005 = "MESSAGE_005";
        public const string CONST_MESSAGE_006 = "MESSAGE_006";
        public const string CONST_MESSAGE_007 = "MESSAGE_007";
        public const string CONST_MESSAGE_008 = "MESSAGE_008";
        public const string CONST_MESSAGE_009 = "MESSAGE_009";
        public const string CONST_MESSAGE_010 = "MESSAGE_010";
        public const string CONST_MESSAGE_011 = "MESSAGE_011";
        public const string CONST_MESSAGE_012 = "MESSAGE_012";
        public const string CONST_MESSAGE_013 = "MESSAGE_013";
        public const string CONST_MESSAGE_014 = "MESSAGE_014";

        /// <summary>
        /// Keys from here on carry a descriptive suffix instead of a number, apart from TITLE_002,
        /// which keeps the numbered pattern but sits at the end of this group rather than beside
        /// TITLE_001.
        /// </summary>
        public const string CONST_MESSAGE_AZANGLE = "MESSAGE_AZANGLE";
        public const string CONST_MESSAGE_ELEVATION = "MESSAGE_ELEVATION";
        public const string CONST_MESSAGE_POLANGLE = "MESSAGE_POLANGLE";
        public const string CONST_MESSAGE_DEGREES = "MESSAGE_DEGREES";
        public const string CONST_BUTTON_START = "BUTTON_START";
        public const string CONST_BUTTON_STOP = "BUTTON_STOP";
        public const string CONST_BUTTON_TURN_ON_SOUND = "BUTTON_TURN_ON_SOUND";
        public const string CONST_BUTTON_TURN_OFF_SOUND = "BUTTON_TURN_OFF_SOUND";
        public const string CONST_BUTTON_MUTE = "BUTTON_MUTE";
        public const string CONST_VALIDLONGLAT = "VALIDLONGLAT";
        public const string CONST_TITLE_002 = "TITLE_002";
    }
}
