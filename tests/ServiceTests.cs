/*
 * xunit tests build each service directly and check one behaviour each through public methods; the
 * directives pull in xunit and the src project.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Models;
using Services;
using System.Drawing;
using Xunit;

namespace Tests;

public class ServiceTests
{
    [Fact]
    public void CampaignHoldsSession()
    {
        var campaigns = new CampaignService();
        var id = campaigns.CreateCampaign(new Campaign()).ID;
        campaigns.AddSessionToCampaign(id, "s1");
        Assert.Contains("s1", campaigns.GetCampaign(id).SessionIDs);
    }

    [Fact]
    public void CharacterOpenToOwnerOnly()
    {
        var characters = new CharacterService();
        var id = characters.CreateCharacter(new Character { UserID = "u1" }).ID;
        Assert.True(characters.ValidateCharacterAccess("u1", id));
        Assert.False(characters.ValidateCharacterAccess("u2", id));
    }

    [Fact]
    public void MessagesListedBySession()
    {
        var chat = new ChatService();
        chat.SendMessage("s2", "u2", "");
        // Message has no Equals override, so this passes only if GetMessages returns the very
        // instance SendMessage stored and leaves out the s2 message.
        Assert.Equal([chat.SendMessage("s1", "u1", "")], chat.GetMessages("s1"));
    }

    [Fact]
    public void RollHasDiceAndTotal()
    {
        var result = new DiceService().RollDice("3d6");
        // Counting only rolls within 1 to 6 checks both that three dice were rolled and that each
        // one is in range.
        Assert.Equal(3, result.Rolls.Count(roll => roll is >= 1 and <= 6));
        Assert.Equal(result.Rolls.Sum(), result.Total);
    }

    [Fact]
    public void TokenMoves()
    {
        var maps = new MapService();
        var id = maps.CreateMap(new Map()).ID;
        var token = maps.AddToken(id, new Token());
        maps.MoveToken(id, token.ID, new Point(2, 3));
        // The token returned by AddToken is the object kept in the map's dictionary, so the move
        // shows on this reference.
        Assert.Equal(new Point(2, 3), token.Position);
    }

    [Fact]
    public void PlayerHasPermission()
    {
        var sessions = new SessionService();
        var id = sessions.CreateCampaign(new Session()).ID;
        sessions.AddPlayerToSession(id, "u1");
        // The new Session has no dungeon master, so permission comes only from u1's entry in
        // PlayerIDs.
        Assert.True(sessions.CheckUserPermission(id, "u1", null));
        Assert.False(sessions.CheckUserPermission(id, "u2", null));
    }
}
