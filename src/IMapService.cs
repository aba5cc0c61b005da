/*
 * Contract for Map records and their tokens, where every token call names its map ID and moving or
 * removing a token also needs its token ID and returns a bool.
 */
using Models;

namespace Services
{
    public interface IMapService
    {
        // Map Operations
        Map GetMap(string mapID);
        Map CreateMap(object mapData);
        Map UpdateMap(string mapID, object mapData);
        bool DeleteMap(string mapID);

        // Token Operations
        Token AddToken(string mapID, object tokenData);
        bool MoveToken(string mapID, string tokenID, object position);
        bool RemoveToken(string mapID, string tokenID);
    }
}
