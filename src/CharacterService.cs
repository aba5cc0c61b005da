/*
 * Character CRUD passes to the in-memory Store list, and access checks compare a character's
 * owning user ID.
 */
using Models;

namespace Services;

public class CharacterService : Store<Character>, ICharacterService
{
    public Character GetCharacter(string characterID) => Get(characterID);
    public Character CreateCharacter(object characterData) => Create(characterData);
    public Character UpdateCharacter(string characterID, object data) => Update(characterID, data);
    public bool DeleteCharacter(string characterID) => Delete(characterID);
    /// <summary>
    /// An unknown character ID fails the pattern match, so the check returns false rather than
    /// throwing.
    /// </summary>
    public bool ValidateCharacterAccess(string userID, string characterID) =>
        Get(characterID) is { } character && character.UserID == userID;
}
