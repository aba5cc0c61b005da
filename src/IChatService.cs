/*
 * Contract for chat in a session: sending returns a Message and messages are listed per session,
 * but deletion takes only the message ID.
 */
using Models;
using System.Collections.Generic;

namespace Services
{
    public interface IChatService
    {
        // Chat Operations
        Message SendMessage(string sessionID, string userID, string message);
        List<Message> GetMessages(string sessionID);
        bool DeleteMessage(string messageID);
    }
}
