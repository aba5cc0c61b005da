/*
 * Plain data classes share a string ID from Entity, which the stores assign; collection properties
 * are get-only and start empty, so they are never null.
 */
namespace Models;

public abstract class Entity { public string ID { get; set; } }
public class User : Entity { }
public class Campaign : Entity { public HashSet<string> SessionIDs { get; } = new(); }
public class Character : Entity { public string UserID { get; set; } }
public class Session : Entity { public User DungeonMaster { get; set; } public HashSet<string> PlayerIDs { get; } = new(); }
public class Message : Entity { public string SessionID { get; set; } public string UserID { get; set; } public string Text { get; set; } }
/// <summary>
/// DiceResult has no ID and is not an Entity, so it stays outside Store and is kept in
/// DiceService's own list.
/// </summary>
public class DiceResult { public string SessionID { get; set; } public List<int> Rolls { get; } = new(); public int Total { get; set; } }
public class Map : Entity { public Dictionary<string, Token> Tokens { get; } = new(); }
public class Token : Entity { public System.Drawing.Point Position { get; set; } }
