/*
 * Maps live in the Store list, and each map holds its tokens in a dictionary keyed by a token ID
 * generated when the token is added.
 */
using Models;

namespace Services;

public class MapService : Store<Map>, IMapService
{
    public Map GetMap(string mapID) => Get(mapID);
    public Map CreateMap(object mapData) => Create(mapData);
    public Map UpdateMap(string mapID, object mapData) => Update(mapID, mapData);
    public bool DeleteMap(string mapID) => Delete(mapID);

    public Token AddToken(string mapID, object tokenData)
    {
        if (Get(mapID) is not Map map) return null;
        var token = (Token)tokenData;
        // The assignment's value is the fresh GUID, so the token's ID and its dictionary key
        // always match.
        map.Tokens[token.ID = Guid.NewGuid().ToString()] = token;
        return token;
    }

    public bool MoveToken(string mapID, string tokenID, object position)
    {
        if (Get(mapID)?.Tokens.GetValueOrDefault(tokenID) is not Token token) return false;
        // Reached only when both map and token exist; position must be a boxed Point or the
        // unboxing cast throws InvalidCastException.
        token.Position = (System.Drawing.Point)position;
        return true;
    }

    public bool RemoveToken(string mapID, string tokenID) => Get(mapID)?.Tokens.Remove(tokenID) == true;
}
