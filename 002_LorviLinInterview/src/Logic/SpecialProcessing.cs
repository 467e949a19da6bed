/*
 * Stores one integer code drawn from the constants 1 to 12, and generateJ turns it into a text
 * label written as a single group-21 data line. The switch in generateJ holds the only mapping
 * from code to label.
 */
using System.IO;
using System.Text;

namespace LorviLin.Interview.Logic
{
    public class SpecialProcessing : XMLBean
    {
        /// <summary>
        /// NONE has no case in the switch, so code 1 writes an empty label, as do 0 (never set) and
        /// any value outside 1 to 12.
        /// </summary>
        public const int NONE = 1;
        public const int DESERT_STORM = 2;
        public const int HAITI = 3;
        public const int FORMER_YUGOSLAVIA = 4;
        public const int UN_OPERATION = 5;
        public const int JOINT_GUARD = 6;
        public const int JOINT_FORGE = 7;
        public const int NORTHERN_WATCH = 8;
        public const int OPERATION_ALLIED_FORCE = 9;
        public const int NORTHERN_FORGE = 10;
        public const int ENDURING_FREEDOM = 11;
        public const int COMBAT_ZONE = 12;
        public const string FILE_NAME = @"SpecialProcessing.xml";
        private int specialProcessing;

        public SpecialProcessing(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public SpecialProcessing()
        {
        }
        /// <summary>
        /// Holds the int code that generateJ switches on; the setter accepts any value without
        /// checking it against the constants.
        /// </summary>
        public int IsTaxpayerEligibleForSpecialProcessing
        {
            get { return specialProcessing; }
            set { specialProcessing = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            string location = "";
            switch (specialProcessing)
            {
                // Cases are listed alphabetically by label rather than by number; their order has
                // no effect because each one ends with break.
                case COMBAT_ZONE: location = "Combat Zone"; break;
                case DESERT_STORM: location = "Desert Storm"; break;
                case ENDURING_FREEDOM: location = "Enduring Freedom"; break;
                case FORMER_YUGOSLAVIA: location = "Former Yugoslavia"; break;
                case HAITI: location = "Haiti"; break;
                case JOINT_FORGE: location = "Joint Forge"; break;
                case JOINT_GUARD: location = "Joint Guard"; break;
                case NORTHERN_FORGE: location = "Northern Forge"; break;
                case NORTHERN_WATCH: location = "Northern Watch"; break;
                case OPERATION_ALLIED_FORCE: location = "Operation Allied Force"; break;
                case UN_OPERATION: location = "UN Operation"; break;
            }
            // This line is written even when location is still "", so each call makes exactly one
            // createDataLine call.
            createDataLine(jText, 21, 1, 17, 0, 0, location);
        }
    }
}
