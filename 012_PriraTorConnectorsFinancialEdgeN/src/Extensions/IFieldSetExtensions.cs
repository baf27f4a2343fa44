/*
 * Turns the child field sets of a field set into a list of typed objects, one per usable child,
 * using a parser supplied by the caller. Children are visited in name order, and any that are
 * ignored or built from another template are logged and left out of the result.
 */
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.FinancialEdgeNxt.Extensions
{
    internal static class IFieldSetExtensions
    {
        public static List<TObject> ReadAsObjectCollection<TObject>(this IFieldSet source, ILogger logger, string templateName, Func<ILogger, IFieldSet, TObject> parser)
        {
            // Output follows name order under NaturalComparer, not the order of the source
            // collection.
            var fieldSets = source.FieldSets.OrderBy(i => i.Name, new NaturalComparer());
            var objects = new List<TObject>();

            foreach (var fieldSet in fieldSets)
            {
                if (fieldSet.IsIgnored)
                {
                    logger.LogInformation("Skipping '{FieldSetName}', field set is ignored", fieldSet.Name);
                    continue;
                }

                // An exact string match is required; a child from any other template is skipped
                // with a warning instead of failing the whole read.
                if (fieldSet.Definition.TemplateName != templateName)
                {
                    logger.LogWarning("Skipping '{FieldSetName}', field set is not derived from template '{TemplateName}'", fieldSet.Name, templateName);
                    continue;
                }

                logger.LogInformation("Processing '{FieldSetName}'", fieldSet.Name);

                // Whatever the parser returns is added unchecked, so the list holds one entry per
                // accepted child, or none if no child passes.
                objects.Add(parser(logger, fieldSet));
            }

            return objects;
        }
    }
}
