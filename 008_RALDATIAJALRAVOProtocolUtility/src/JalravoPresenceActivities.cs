/*
 * A flags enum of presence activities, each on its own bit so several combine with bitwise OR,
 * plus a plain enum of overall presence states.
 */
using System;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    /// <summary>
    /// Flags makes ToString name combinations, e.g. away | busy is 1 + 4 = 5 and prints "away,
    /// busy".
    /// </summary>
    [Flags]
    public enum JalravoPresenceActivities
    {
        none = 0,
        away = 1 << 0,
        breakfast = 1 << 1,
        busy = 1 << 2,
        dinner = 1 << 3,
        holiday = 1 << 4,
        in_transit = 1 << 5,
        looking_for_work = 1 << 6,
        lunch = 1 << 7,
        meal = 1 << 8,
        meeting = 1 << 9,
        on_the_phone = 1 << 10,
        other = 1 << 11,
        performance = 1 << 12,
        permanent_absence = 1 << 13,
        playing = 1 << 14,
        presentation = 1 << 15,
        shopping = 1 << 16,
        sleeping = 1 << 17,
        spectator = 1 << 18,
        steering = 1 << 19,
        travel = 1 << 20,
        tv = 1 << 21,
        vacation = 1 << 22,
        working = 1 << 23,
        worship = 1 << 24,
        dnd = 1 << 25,
        appointment = 1 << 26,
        BeRightBack = 1 << 27,
        IdleBusy = 1 << 28,
        IdleOnline = 1 << 29,
        /// <summary>
        /// off_work takes bit 30, the last bit below the int sign bit; another member would need 1
        /// &lt;&lt; 31, a negative value.
        /// </summary>
        off_work = 1 << 30
    }

    public enum JalravoPresenceStatusType
    {
        None,
        Available,
        Busy,
        DoNotDisturb,
        Offline,
        Away
    }
}
