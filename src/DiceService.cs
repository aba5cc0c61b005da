/*
 * Rolls dice written as count, a 'd', then sides, after a regex check on the notation, and adds
 * every result to this instance's history list.
 */
using Models;

namespace Services;

public class DiceService : IDiceService
{
    private readonly List<DiceResult> history = new();

    public DiceResult RollDice(string diceNotation)
    {
        // Only digits, a lowercase d and digits pass, as in "3d6"; "d6" or "3D6" throw
        // FormatException, and digit runs beyond int range make int.Parse throw OverflowException.
        if (!ValidateRoll(diceNotation)) throw new FormatException(diceNotation);
        var parts = diceNotation.Split('d');
        var result = new DiceResult();
        // For "3d6", parts is ["3","6"], giving three calls to Random.Shared.Next(1, 7), each 1 to
        // 6 because the upper bound is exclusive.
        for (int i = 0; i < int.Parse(parts[0]); i++) result.Rolls.Add(Random.Shared.Next(1, int.Parse(parts[1]) + 1));
        result.Total = result.Rolls.Sum();
        history.Add(result);
        return result;
    }

    public bool ValidateRoll(object roll) => roll is string notation && System.Text.RegularExpressions.Regex.IsMatch(notation, @"^\d+d\d+$");
    public List<DiceResult> GetRollHistory(string sessionID) => history.FindAll(result => result.SessionID == sessionID);
}
