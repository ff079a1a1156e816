// Stand-in for the enums of the YKCat2 motion card SDK that src/PLCEx uses (homing modes, axis
// kinds, motion error codes). Declared only here, in namespace YKCat2.
using System.ComponentModel;

namespace YKCat2
{
    // Homing modes, in the order of the homing-mode combo box (index 0..11).
    public enum YKE_HOME_MODE
    {
        YKC_HOMEMODE_POS,
        YKC_HOMEMODE_NEG,
        YKC_HOMEMODE_HIGHPOS_NO_LATCH,
        YKC_HOMEMODE_NEG_EDGE,
        YKC_HOMEMODE_ORG_POS,
        YKC_HOMEMODE_ORG_NEG,
        YKC_HOMEMODE_ORG_POS_LOWSPEED,
        YKC_HOMEMODE_ORG_NEG_LOWSPEED,
        YKC_HOMEMODE_POS_LOWSPEED,
        YKC_HOMEMODE_NEG_LOWSPEED,
        YKC_HOMEMODE_HIGHPOS_LOWSPEED,
        YKC_HOMEMODE_COORD,
    }

    // What an axis is bound to.
    public enum YKE_AXIS_PHY
    {
        YKC_AXIS_PHY_None,
        YKC_AXIS_PHY_Virtual,
        YKC_AXIS_PHY_Pulse,
        YKC_AXIS_PHY_Bus,
    }

    // Motion error codes; 0 is no error.
    public enum YKE_MC_ERROR
    {
        [Description("No error")]
        YKC_MC_ERROR_NONE = 0,
        [Description("Axis not enabled")]
        YKC_MC_ERROR_NOT_ENABLED = 1,
        [Description("Positive limit reached")]
        YKC_MC_ERROR_POS_LIMIT = 2,
        [Description("Negative limit reached")]
        YKC_MC_ERROR_NEG_LIMIT = 3,
        [Description("Drive alarm")]
        YKC_MC_ERROR_DRIVE_ALARM = 4,
        [Description("Following error too large")]
        YKC_MC_ERROR_FOLLOWING = 5,
    }
}
