/*
 * Before a controller action runs, this filter works out which page the request targets and
 * responds with 404 when that page cannot be found or is disabled. It checks three argument
 * sources in order: a page id or url name, then an indexing item id, then an indexing queue id.
 * The first non-empty one decides the result, and the later ones are not looked at. Item and queue
 * ids are looked up in the indexing read context and matched to a legacy indexing page through the
 * queue's type id. When none of these arguments is present, the action runs without any check.
 */
using PriraTor.WebApps.Administration.Infrastructure.Pages.Indexing;
using PriraTor.WebApps.Administration.Pages;
using PriraTor.WebApps.Indexing.ReadModel;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using PriraTor.WebApps.Util;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace PriraTor.WebApps.Filters;

/// <summary>
/// Check whether or not a page is enabled based on request handling method.
/// Page id can either be a controller action argument named urlName or pageId.
/// </summary>
public class PageEnabledFilter : ActionFilterAttribute
{
    public override async Task OnActionExecutionAsync(ActionExecutingContext filterContext,
        ActionExecutionDelegate next)
    {
        IPageManagementService pageService =
            filterContext.HttpContext.RequestServices.GetService<IPageManagementService>();
        IndexingReadContext indexingReadContext = filterContext.HttpContext.RequestServices.GetService<IndexingReadContext>();

        // If both "pageId" and "urlName" are bound, "pageId" wins, because getArgumentValue
        // returns the first key that has a non-null value.
        string currentPageId = getArgumentValue(filterContext, "pageId", "urlName");
        if (StringExtensions.IsNotNullOrEmpty(currentPageId))
        {
            // When no page has a matching id, the value is tried as a forms share link, so a share
            // link passed as urlName also resolves.
            IPage? currentPage = pageService.GetPages().FirstOrDefault(p => p.Id == currentPageId)
                                 ?? pageService.GetFormsPageByShareLink(currentPageId);
            if (currentPage == null || !currentPage.Enabled)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound);
            }
            
            await next();
            return;   
        }

        string? indexingItemId = getArgumentValue(filterContext,"itemId");
        if (StringExtensions.IsNotNullOrEmpty(indexingItemId))
        {
            // Guid.Parse throws for an itemId that is not a valid GUID. The Queue is loaded here
            // because the page match below reads item.Queue.TypeId.
            var item = await indexingReadContext.Items.AsQueryable().Include(i => i.Queue).FirstOrDefaultAsync(i => i.Id == Guid.Parse(indexingItemId));
            // A missing item makes the predicate false for every page, so page stays null and the
            // request gets a 404.
            var page = pageService.GetPages().OfType<LegacyIndexingPage>().FirstOrDefault(page => item != null && page.QueueTypes.Any(queueType => queueType.Id == item.Queue.TypeId));
            if (page == null || !page.Enabled)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound);
            }

            await next();
            return;   
        }

        string? indexingQueueId = getArgumentValue(filterContext, "queueId");
        if (StringExtensions.IsNotNullOrEmpty(indexingQueueId))
        {
            var queue = await indexingReadContext.Queues.AsQueryable().FirstOrDefaultAsync(i => i.Id == Guid.Parse(indexingQueueId));
            var page = pageService.GetPages().OfType<LegacyIndexingPage>().FirstOrDefault(page => queue != null && page.QueueTypes.Any(queueType => queueType.Id == queue.TypeId));
            if (page == null || !page.Enabled)
            {
                throw new HttpResponseException(HttpStatusCode.NotFound);
            }

            await next();
            return;   
        }

        // If no page or item found, continue without further checks
        await next();
    }

    /// <param name="keys">Names by which we would expect the value to be passed under. Ordered from highest priority to lowest.</param> 
    private static string? getArgumentValue(ActionExecutingContext context, params string[] keys)
    {
        foreach (string key in keys)
        {
            // A key that is not among the arguments yields a default pair with a null Value, so
            // the loop moves on to the next key. Non-string argument values are converted with
            // ToString.
            string? value = context.ActionArguments.FirstOrDefault(y => y.Key == key).Value?.ToString();
            if (value != null)
            {
                return value;
            }
        }
        return null;
    }
}
