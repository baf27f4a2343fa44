using System;
using Microsoft.SharePoint.Client.Taxonomy;

namespace PriraTor.Connectors.SharePointOnline.Client.Taxonomy
{
    /// <summary>
    /// Sharepoint Term model.
    /// </summary>
    public class SpTerm
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; internal set; }

        /// <summary>
        /// Gets the term identifier.
        /// </summary>
        /// <value>
        /// The term identifier.
        /// </value>
        public Guid TermId { get; internal set; }

        /// <summary>
        /// Gets the term set identifier.
        /// </summary>
        /// <value>
        /// The term set identifier.
        /// </value>
        public Guid TermSetId { get; internal set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; internal set; }

        /// <summary>
        /// Gets the labels.
        /// </summary>
        /// <value>
        /// The labels.
        /// </value>
        public string[] Labels { get; internal set; }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        public string Path { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpTerm"/> class.
        /// </summary>
        public SpTerm()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpTerm"/> class.
        /// </summary>
        /// <param name="term">The term.</param>
        /// <param name="termSetId">The term set identifier.</param>
        public SpTerm(Term term, Guid termSetId)
        {
            // Name, Description, Id and PathOfTerm must already be loaded on the term, or the
            // client library throws when they are read.
            this.Name = term.Name;
            this.Description = term.Description;
            this.TermId = term.Id;
            this.TermSetId = termSetId;
            this.Path = term.PathOfTerm;

            // Labels is filled only when it was loaded with the term; otherwise it stays null
            // rather than empty, so callers must check for null.
            if (term.IsObjectPropertyInstantiated(nameof(term.Labels)))
            {
                this.Labels = new string[term.Labels.Count];

                for (int i = 0; i < term.Labels.Count; i++)
                {
                    // Keeps the server's label order; no default-label ordering is applied here.
                    Labels[i] = term.Labels[i].Value;
                }
            }
        }

        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        /// <returns>
        /// A string that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
