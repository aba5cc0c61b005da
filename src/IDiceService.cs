/*
 * Contract for turning a dice-notation string into a DiceResult, checking an untyped roll, and
 * listing results per session.
 */
using Models;
using System.Collections.Generic;

namespace Services
{
    public interface IDiceService
    {
        // Dice Operations
        DiceResult RollDice(string diceNotation);
        bool ValidateRoll(object roll);
        List<DiceResult> GetRollHistory(string sessionID);
    }
}
