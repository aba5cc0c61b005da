/*
 * Contract for managing Campaign records keyed by string ID: read, create and update return a
 * Campaign, while deleting a campaign or linking a session to it returns a bool.
 */
using Models;

namespace Services
{
    public interface ICampaignService
    {
        // Campaign Operations
        Campaign GetCampaign(string campaignID);
        Campaign CreateCampaign(object campaignData);
        Campaign UpdateCampaign(string campaignID, object data);
        bool DeleteCampaign(string campaignID);

        // Session Management
        bool AddSessionToCampaign(string campaignID, string sessionID);
    }
}
