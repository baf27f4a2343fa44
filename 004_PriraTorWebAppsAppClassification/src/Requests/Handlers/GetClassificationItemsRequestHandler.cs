/*
 * Returns one page of stored classification documents for an app page. The caller must first pass
 * the view-permission check, and the page must exist in settings as a DCAPage. The page's
 * ClassificationData rows are then filtered, sorted, counted and paged in the database. The page's
 * configured classifications link names to ids, and they drive both the name filters and the label
 * shown on each row. Count covers every filtered row, while Items holds only the requested slice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using PriraTor.WebApps.App.Classification.API.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages.Classification;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Storage.Dto.Classification;
using PriraTor.WebApps.Authorization.Contracts.Pages.Classification;
using PriraTor.WebApps.Authorization.PermissionService;
using PriraTor.WebApps.Seedwork.API.ErrorHandling;
using MediatR;
using Microsoft.EntityFrameworkCore;

namespace PriraTor.WebApps.App.Classification.API.Requests.Handlers;

public class GetClassificationItemsRequestHandler(
    StorageContext storageContext,
    IPermissionsService authz,
    IPrincipal user,
    SettingsModel settingsModel)
    : IRequestHandler<GetClassificationItemsRequest, ClassificationItemsResponse>
{
    /// <summary>
    /// Built once per handler instance, with the map running both ways between the storage row and
    /// the item model.
    /// </summary>
    private readonly IMapper _mapper = new MapperConfiguration(ctx =>
    {
        ctx.CreateMap<ClassificationDto, ClassificationItemModel>().ReverseMap();
    }).CreateMapper();

    public async Task<ClassificationItemsResponse> Handle(GetClassificationItemsRequest request,
        CancellationToken cancellationToken)
    {
        // Permission is checked before the page lookup, so a caller without view rights gets 403
        // even for a page id that does not exist.
        guard(request.PageId);
        if (getPage(request.PageId) == null)
        {
            throw new HttpResponseException(HttpStatusCode.NotFound, "Cannot find app page");
        }

        var limit = request.PageSize;
        // PageNumber counts from 1: PageNumber 3 with PageSize 20 gives offset 40, so rows 41 to
        // 60 come back.
        var offset = (request.PageNumber - 1) * limit;

        var documentQuery = storageContext.ClassificationData
            .Where(y => y.PageId == request.PageId)
            .AsNoTracking()
            .AsQueryable();

        // Filtering and sorting only compose the query; nothing runs against the database until
        // CountAsync.
        documentQuery = filterQuery(request, documentQuery);
        documentQuery = sortQuery(request, documentQuery);

        // Counted before Skip/Take, so the total spans all pages of the filtered result.
        var total = await documentQuery.CountAsync();
        // IsValid is evaluated inside the projection from whether Contents differs from an empty
        // string, so Contents itself is not returned for the listing.
        var items = await documentQuery.Skip(offset).Take(limit).Select(y => new ClassificationItemModel
            {
                Id = y.Id,
                PageId = y.PageId,
                FileName = y.FileName,
                ClassificationId = y.ClassificationId,
                IsProcessed = y.IsProcessed,
                IsValid = y.Contents != string.Empty,
                Created = y.Created,
                Processed = y.Processed
            })
            .ToListAsync();

        var model = new ClassificationItemsResponse
        {
            Count = total,
            Items = _mapper.Map<IEnumerable<ClassificationItemModel>>(items)
        };

        // Names are filled in after the query because they come from settings, not from the stored
        // rows.
        populateClassifications(model.Items, request.PageId);

        return model;
    }

    private void populateClassifications(IEnumerable<ClassificationItemModel> items, string pageId)
    {
        var page = getPage(pageId);
        // Grouping by ClassificationId means the settings lookup runs once per distinct id rather
        // than once per row.
        foreach (var itemGroup in items.GroupBy(y => y.ClassificationId))
        {
            var classification =
                page.Classifications.FirstOrDefault(y => y.Id == itemGroup.Key);
            foreach (var item in itemGroup)
            {
                // An id with no matching configured classification is labelled "Unknown
                // Classification" instead of being left null.
                item.Classification = classification?.Classification ?? "Unknown Classification";
            }
        }
    }


    private void guard(string pageId)
    {
        var authorization = ClassificationResource.ForPage(pageId);

        if (authz.Authorize(user,
                authorization,
                OperationNameList.ClassificationView))
        {
            return;
        }

        throw new HttpResponseException(HttpStatusCode.Forbidden, "Cannot access resource");
    }

    /// <summary>
    /// Both filters, when present, are applied one after the other, so a row must satisfy each of
    /// them.
    /// </summary>
    private IQueryable<ClassificationDto> filterQuery(GetClassificationItemsRequest request,
        IQueryable<ClassificationDto> query)
    {
        if (request.Filter == null)
        {
            return query;
        }

        var page = getPage(request.PageId);

        if (!string.IsNullOrEmpty(request.Filter.Classification))
        {
            // Matches the requested name case-insensitively against configured names and turns the
            // matches into ids, because rows store only ids; if no name matches, the list is empty
            // and no rows pass.
            var classifications = page.Classifications
                .Where(y => y.Classification != null &&
                            y.Classification.Equals(request.Filter.Classification,
                                StringComparison.InvariantCultureIgnoreCase))
                .Select(y => y.Id).ToList();

            query = query.Where(y => classifications.Contains(y.ClassificationId));
        }

        if (!string.IsNullOrEmpty(request.Filter.Filter))
        {
            var classifications = page.Classifications
                .Where(y => y.Classification != null &&
                            y.Classification.Equals(request.Filter.Filter,
                                StringComparison.InvariantCultureIgnoreCase))
                .Select(y => y.Id).ToList();
            // The free text is wrapped for a LIKE substring match: "inv" becomes "%inv%".
            var search = $"%{request.Filter.Filter}%";
            // A row passes if its classification name equals the text or its file name contains
            // it.
            query = query.Where(y =>
                classifications.Contains(y.ClassificationId) || EF.Functions.Like(y.FileName, search));
        }

        return query;
    }

    private DCAPage getPage(string pageId)
    {
        // Returns the first page with that id that is a DCAPage, or null if there is none.
        return settingsModel.AppPages
            .Where(y => y.Id == pageId && y is DCAPage).Cast<DCAPage>()
            .FirstOrDefault();
    }

    private IQueryable<ClassificationDto> sortQuery(GetClassificationItemsRequest request,
        IQueryable<ClassificationDto> query)
    {
        // With no sort key given, newest rows come first.
        if (request.Filter?.Sort == null || string.IsNullOrEmpty(request.Filter.Sort.By))
        {
            return query.OrderByDescending(y => y.Created);
        }

        var by = request.Filter.Sort.By;
        var descending = request.Filter.Sort.Descending;
        // Keys are compared in lower case, so "FileName" and "filename" both select the file-name
        // sort.
        switch (by.ToLower())
        {
            case "created":
                return descending
                    ? query.OrderByDescending(y => y.Created)
                    : query.OrderBy(y => y.Created);

            // Orders by the stored id, not by the classification name.
            case "classification":
                return descending
                    ? query.OrderByDescending(y => y.ClassificationId)
                    : query.OrderBy(y => y.ClassificationId);

            case "filename":
                return descending
                    ? query.OrderByDescending(y => y.FileName)
                    : query.OrderBy(y => y.FileName);

            case "processed":
                return descending
                    ? query.OrderByDescending(y => y.Processed)
                    : query.OrderBy(y => y.Processed);

            case "isprocessed":
                return descending
                    ? query.OrderByDescending(y => y.IsProcessed)
                    : query.OrderBy(y => y.IsProcessed);

            // An unrecognised key falls back to the same newest-first order as no key.
            default:
                return query.OrderByDescending(y => y.Created);
        }
    }
}
