/*
 * Contract for game sessions: read, update and delete by session ID, adding and removing players
 * by user ID, finding the dungeon master, and checking permissions.
 */
using Models;

namespace Services;

public interface ISessionService
{
    // Session Operations
    Session GetSession(string sessionID);
    /// <summary>
    /// Takes campaign data as an untyped object and returns a Session.
    /// </summary>
    Session CreateCampaign(object campaignData);
    Session UpdateSession(string sessionID, object data);
    bool DeleteSession(string sessionID);

    // Player Management
    bool AddPlayerToSession(string sessionID, string userID);
    bool RemovePlayerFromSession(string sessionID, string userID);

    // Room Management
    User GetDungeonMaster(string sessionID);

    // Security
    bool CheckUserPermission(string sessionID, string userID, object ressources);
}
