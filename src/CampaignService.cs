/*
 * Campaign lookups, creation, replacement and removal pass straight to the in-memory Store list.
 */
using Models;

namespace Services;

public class CampaignService : Store<Campaign>, ICampaignService
{
    public Campaign GetCampaign(string campaignID) => Get(campaignID);
    public Campaign CreateCampaign(object campaignData) => Create(campaignData);
    public Campaign UpdateCampaign(string campaignID, object data) => Update(campaignID, data);
    public bool DeleteCampaign(string campaignID) => Delete(campaignID);
    /// <summary>
    /// HashSet.Add returns false for a duplicate session ID, and an unknown campaign yields null,
    /// which == true turns into false.
    /// </summary>
    public bool AddSessionToCampaign(string campaignID, string sessionID) => Get(campaignID)?.SessionIDs.Add(sessionID) == true;
}
