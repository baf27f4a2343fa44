using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// This action searches for Contacts in your repository
    /// </summary>
    internal class SearchContacts : ISearchHandler<Contact>
    {
        /// <summary>
        /// These Id and Name values identify the handler, so changing Id may break settings or
        /// references that already use it.
        /// </summary>
        public string Id => "SearchContacts";
        public string Name => "Search for Contacts";

        /// <summary>
        /// Name and ContactID are the property names the generic search reads by reflection. They
        /// must match Contact properties exactly.
        /// </summary>
        public string NameModelField => nameof(Contact.Name);
        public string IdModelField => nameof(Contact.ContactID);

        /// <summary>
        /// The primary method called to search for items in your repository
        /// </summary>
        /// <param name="context">Provides context for the call including logging and localisation</param>
        public async Task<IReadOnlyList<Contact>> ExecuteSearchAsync(IContext context,
                                                                     XeroClient client,
                                                                     SearchOptions search_params)
        {
            context.Logger.LogInformation("Searching Contacts");

            // This works like the accounts search. The expression may be empty and the limit may
            // be 0.
            var result = await client.GetContactsAsync(search_params.QueryExpression,
                                                       search_params.ResultsLimit,
                                                       false).ConfigureAwait(false);
            return result;
        }
    }
}
