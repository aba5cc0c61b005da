/*
 * Contract for Character records keyed by string ID, with create and update taking untyped object
 * data, plus a per-user access check that returns a bool.
 */
using Models;

namespace Services
{
    public interface ICharacterService
    {
        // Character Operations
        Character GetCharacter(string characterID);
        Character CreateCharacter(object characterData);
        Character UpdateCharacter(string characterID, object data);
        bool DeleteCharacter(string characterID);

        // Security
        bool ValidateCharacterAccess(string userID, string characterID);
    }
}
