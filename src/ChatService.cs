/*
 * Messages are stored in the in-memory Store list, each given a new ID when sent, and read back by
 * session.
 */
using Models;

namespace Services;

public class ChatService : Store<Message>, IChatService
{
    public Message SendMessage(string sessionID, string userID, string message) =>
        Create(new Message { SessionID = sessionID, UserID = userID, Text = message });
    /// <summary>
    /// Returns an empty list for a session with no messages.
    /// </summary>
    public List<Message> GetMessages(string sessionID) => Items.FindAll(message => message.SessionID == sessionID);
    public bool DeleteMessage(string messageID) => Delete(messageID);
}
