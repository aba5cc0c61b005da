/*
 * Sessions are kept in the Store list, each with a set of player IDs and an optional dungeon
 * master, and permission checks accept either.
 */
using Models;

namespace Services;

public class SessionService : Store<Session>, ISessionService
{
    public Session GetSession(string sessionID) => Get(sessionID);
    /// <summary>
    /// Creates and stores a Session; campaignData must be a Session or the Store cast throws.
    /// </summary>
    public Session CreateCampaign(object campaignData) => Create(campaignData);
    public Session UpdateSession(string sessionID, object data) => Update(sessionID, data);
    public bool DeleteSession(string sessionID) => Delete(sessionID);
    public bool AddPlayerToSession(string sessionID, string userID) => Get(sessionID)?.PlayerIDs.Add(userID) == true;
    public bool RemovePlayerFromSession(string sessionID, string userID) => Get(sessionID)?.PlayerIDs.Remove(userID) == true;
    public User GetDungeonMaster(string sessionID) => Get(sessionID)?.DungeonMaster;
    /// <summary>
    /// The ressources argument is not read; a null DungeonMaster fails the first test, leaving
    /// membership in PlayerIDs to decide.
    /// </summary>
    public bool CheckUserPermission(string sessionID, string userID, object ressources) =>
        Get(sessionID) is { } session && (session.DungeonMaster?.ID == userID || session.PlayerIDs.Contains(userID));
}
