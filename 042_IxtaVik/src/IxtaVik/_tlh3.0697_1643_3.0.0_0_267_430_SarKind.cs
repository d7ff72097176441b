/*
 * Rights kinds as flags, where the values 0, 1 and 2 let UserRights | ClientRights combine to 3.
 */
using System;

namespace IxtaVik;


[Flags]
public enum TzSarKind
{
    [TzLocalization(534250, "None")]
    None,

    [TzLocalization(534251, "User Rights")]
    UserRights,

    [TzLocalization(534252, "Client Rights")]
    ClientRights
}
