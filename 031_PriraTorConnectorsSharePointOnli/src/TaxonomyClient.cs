/*
 * Reads terms from one managed-metadata term set through the SharePoint client object model.
 * Create loads the taxonomy session, term store and term set in a single round trip and hands them
 * to a client that keeps the ClientContext. Each later lookup queues its own requests on that
 * context and runs its own ExecuteQuery. Root and child listings skip deprecated terms and return
 * SpTerm models, while the label and ID lookups return the raw Term. Disposing the client disposes
 * the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.SharePointOnline.Client.Taxonomy;
using Microsoft.Extensions.Logging;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Taxonomy;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    // This class was designed according to this article:
    // https://docs.microsoft.com/en-us/projects/provisioningpatterns/working-with-managed-metadata-client-side-csom
    // For tenant metadata, GetDefaultKeywordStore() could be used instead of GetById(termStoreId).
    public class TaxonomyClient : IDisposable
    {
        // https://support.microsoft.com/en-us/office/invalid-characters-in-sharepoint-managed-metadata-fields-e11cb6f4-225a-42f8-98dc-3562cb2f1a11
        private const string InvalidCharsRegex = @"[;""<>|&\t]";

        /// <summary>
        /// Makes Dispose idempotent, so the context is disposed at most once.
        /// </summary>
        bool _isDisposed;

        private ILogger Logger { get; }
        private ClientContext Context { get; }
        private TaxonomySession Session { get; }
        private TermStore TermStore { get; }
        private TermSet TermSet { get; }

        /// <summary>
        /// Called only from Create, after the store and set have been loaded.
        /// </summary>
        private TaxonomyClient(ILogger logger,
            ClientContext context,
            TaxonomySession session,
            TermStore termStore,
            TermSet termSet)
        {
            this.Logger = logger;
            this.Context = context;
            this.Session = TaxonomySession.GetTaxonomySession(context);
            this.TermStore = termStore;
            this.TermSet = termSet;
        }

        /// <summary>
        /// The three Load calls only queue requests, and the single ExecuteQuery sends them
        /// together. Properties such as TermSet.Id, which later calls read, are filled in only
        /// after it has run.
        /// </summary>
        internal static TaxonomyClient Create(ILogger logger, ClientContext context, Guid termStoreId, Guid termSetId)
        {
            logger.LogInformation("Getting TaxonomySession");
            var session = TaxonomySession.GetTaxonomySession(context);
            logger.LogInformation($"Getting TermStore: {termStoreId}");
            var termStore = session.TermStores.GetById(termStoreId);
            logger.LogInformation($"Getting TermSet: {termSetId}");
            var termSet = termStore.GetTermSet(termSetId);
            context.Load(session);
            context.Load(termStore);
            context.Load(termSet);
            context.ExecuteQuery();

            return new TaxonomyClient(logger, context, session, termStore, termSet);
        }

        /// <summary>
        /// Gets the root terms.
        /// </summary>
        public IEnumerable<SpTerm> GetRootTerms()
        {
            Logger.LogInformation($"Getting root terms from term set: TermStoreId={TermSet.Id}");
            return QueryTermCollection(TermSet.Terms);
        }

        /// <summary>
        /// Gets the child terms from a term.
        /// </summary>
        /// <param name="termId">The term unique ID.</param>
        public IEnumerable<SpTerm> GetChildTerms(Guid termId)
        {
            Logger.LogInformation($"Getting child terms from term: TermId={termId}");
            // GetTerm builds only a client-side reference. Nothing is fetched until
            // QueryTermCollection calls ExecuteQuery.
            var term = TermSet.GetTerm(termId);

            return QueryTermCollection(term.Terms);
        }

        /// <summary>
        /// Expects text in the form "label|id" and parses only what follows the last '|'. Input
        /// with no '|' gives LastIndexOf -1, so the whole string is parsed as the ID. A non-GUID ID
        /// makes Guid.Parse throw FormatException before any server call.
        /// </summary>
        internal Term GetTermByLabelAndId(string termLabelAndId)
        {
            Logger.LogInformation("Getting term by label and id: " + termLabelAndId);
            var pipeIndex = termLabelAndId.LastIndexOf('|');
            var idString = termLabelAndId.Substring(pipeIndex + 1);
            var termId = Guid.Parse(idString);

            var term = TermSet.GetTerm(termId);
            Context.Load(term);
            Context.ExecuteQuery();

            if (term is null)
            {
                throw new Exception("Unable to load term: {term_label_and_id}");
            }
            else
            {
                Logger.LogInformation("Found term: " + term.PathOfTerm);
                return term;
            }
        }

        internal Term GetTermByLabel(string termLabel)
        {
            Logger.LogInformation("Getting term by label: " + termLabel);
            // Any label of a term can match, not only its default one, but only as an exact match.
            // At most one result is returned, and terms unavailable for tagging are left out.
            var lbmi = new LabelMatchInformation(this.Context)
            {
                TermLabel = termLabel,
                DefaultLabelOnly = false,
                StringMatchOption = StringMatchOption.ExactMatch,
                ResultCollectionSize = 1,
                TrimUnavailable = true
            };

            var terms = TermSet.GetTerms(lbmi);
            this.Context.Load(terms);
            this.Context.ExecuteQuery();

            // When no term matches, this throws a general Exception that names the label.
            if (terms.Any())
            {
                Logger.LogInformation("Found term: " + terms.First().PathOfTerm);
                return terms.First();
            }
            else
            {
                throw new Exception("Unable to load term: " + termLabel);
            }
        }

        private IEnumerable<SpTerm> QueryTermCollection(TermCollection collection)
        {
            // Labels and PathOfTerm are requested explicitly so that the SpTerm constructor can
            // copy them. SpTerm fills Labels only when that property has been loaded. The
            // deprecated-term filter is sent to the server as part of the query.
            var spTerms = this.Context.LoadQuery(collection
                .Where(term => !term.IsDeprecated)
                .IncludeWithDefaultProperties(
                    term => term.Labels,
                    term => term.PathOfTerm
                ));
            // The returned sequence is populated only after this query runs, so conversion must
            // come after it.
            this.Session.Context.ExecuteQuery();
            return ConvertTermsToModels(spTerms);
        }

        /// <summary>
        /// ToArray builds the models once, at call time, instead of on every enumeration. Every
        /// model, child terms included, gets this client's term set ID.
        /// </summary>
        private IEnumerable<SpTerm> ConvertTermsToModels(IEnumerable<Term> collection) =>
            collection.Select((term) =>
            {
                return new SpTerm(term, this.TermSet.Id);
            }).ToArray();

        /// <summary>
        /// Only the disposing path disposes the context. Later calls do nothing because _isDisposed
        /// is already set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Dispose the context when the client is no longer needed.
                    this.Context.Dispose();
                }
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
