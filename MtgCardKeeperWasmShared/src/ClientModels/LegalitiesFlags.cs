/*
 * Bit flags for the play formats a card is legal in, so a single int can hold any combination of
 * formats.
 */
using System;

namespace MtgCardKeeper.WasmShared.ClientModels;

[Flags]
public enum LegalitiesFlags
{
     /// <summary>
     /// Each member owns one bit, 0 through 21, so formats combine with OR: Commander | Legacy is 4
     /// + 256 = 260.
     /// </summary>
     Alchemy           = 1 << 0,
     Brawl             = 1 << 1,
     Commander         = 1 << 2,
     Duel              = 1 << 3,
     Explorer          = 1 << 4,
     Future            = 1 << 5,
     Gladiator         = 1 << 6,
     Historic          = 1 << 7,
     Legacy            = 1 << 8,
     Modern            = 1 << 9,
     Oathbreaker       = 1 << 10,
     OldSchool         = 1 << 11,
     Pauper            = 1 << 12,
     PauperCommander   = 1 << 13,
     Penny             = 1 << 14,
     Pioneer           = 1 << 15,
     PreDH             = 1 << 16,
     PreModern         = 1 << 17,
     Standard          = 1 << 18,
     StandardBrawl     = 1 << 19,
     Timeless          = 1 << 20,
     Vintage           = 1 << 21
}
