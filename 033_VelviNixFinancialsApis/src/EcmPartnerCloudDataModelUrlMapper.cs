/*
 * Sends three list endpoints to their "_DM" variants by rewriting the last path segment; other
 * URIs pass through unchanged.
 */
using System;
using System.Linq;

namespace VelviNix.FinancialsApis;

public class EcmPartnerCloudDataModelUrlMapper : IUrlMapper
{
  public Uri Map(Uri uri)
  {
    string path = uri.Segments.Last();

    string new_path = path switch
    {
      "APInvoice_List"     => "APInvoice_List_DM",
      "PurchaseOrder_List" => "PurchaseOrder_List_DM",
      "Supplier_List"      => "Supplier_List_DM",
      _                    => path
    };

    if (path != new_path)
    {
      // Earlier segments keep their slashes, so /api/Supplier_List becomes /api/Supplier_List_DM.
      return new UriBuilder(uri) { Path = string.Concat(uri.Segments.Take(uri.Segments.Length - 1).Concat([new_path])) }.Uri;
    }

    return uri;
  }
}
