/*
 * Turns request objects into JSON HttpContent and reads JSON response bodies using the serializer
 * settings it is given. For paginated responses it also reads the Content-Range header and decides
 * from it whether another page is likely to follow.
 */
using Newtonsoft.Json;
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Responses;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;


namespace GarmeNix.Api
{
	internal class JsonContentReaderWriter
    {
        private readonly JsonSerializerSettings _serialiserSettings;

        public JsonContentReaderWriter(JsonSerializerSettings serialiserSettings)
        {
            _serialiserSettings = serialiserSettings;
        }

        public StringContent WriteContent<TRequest>(TRequest request)
        {
            // The body is indented JSON, UTF-8 encoded, with media type application/json.
            var stringContent = new StringContent(JsonConvert.SerializeObject(request, Formatting.Indented, _serialiserSettings), Encoding.UTF8, "application/json");

            return stringContent;
        }

        public async Task<TResponse> ReadAsync<TResponse>(HttpContent httpContent)
        {
            string rawDataAsString = await httpContent.ReadAsStringAsync().ConfigureAwait(false);
            // Content can be null when the body deserializes to nothing, for example the literal
            // null.
            var content = JsonConvert.DeserializeObject<TResponse>(rawDataAsString, _serialiserSettings);
            
            return content;
        }

        public async Task<PageResult<TResponse>> ReadAsPageAsync<TResponse>(HttpContent httpContent, int requestedPageSize)
        {
			string rawDataAsString = await httpContent.ReadAsStringAsync().ConfigureAwait(false);
			var content = JsonConvert.DeserializeObject<TResponse>(rawDataAsString, _serialiserSettings);

			PageRange? pageRange = null;
			long? totalItemCount = null;
			var contentRange = httpContent.Headers.ContentRange;
            if(contentRange?.HasRange == true)
            {
                // The Content-Range header's From and To become the inclusive item range of this
                // page.
                pageRange = new PageRange(contentRange!.From!.Value, contentRange.To!.Value);
            }
            // The length is the total number of items, when the server sends it.
            if(contentRange?.HasLength == true)
            {
                totalItemCount = contentRange.Length;
            }

            // Defaults to false, so a response with no Content-Range range reports no further
            // pages.
            var hasMoreItems = false;
            // With a range but no total, any page holding at least one item counts as having more.
            // For 0-49 the count is 50, so another request is made.
            if(pageRange != null && totalItemCount == null)
            {
                var returnedItemCount = pageRange.EndIndex - pageRange.StartIndex + 1;
                if (returnedItemCount > 0)
                {
                    hasMoreItems = true;
                }
            }
            else if(pageRange != null && totalItemCount.HasValue)
            {
                // With a total, more items are reported if this page was full or if items remain
                // past its end. For 0-49/120 and a page size of 50, the count is 50 and 50 < 120,
                // so the result is true. For 100-119/120, the count is 20 and 120 < 120 fails, so
                // the result is false.
                var availableItemCountAfterRequestedIndex = (pageRange.EndIndex - pageRange.StartIndex + 1);
                if(availableItemCountAfterRequestedIndex >= requestedPageSize)
                {
                    hasMoreItems = true;
                }

                if(pageRange.EndIndex + 1 < totalItemCount.Value)
                {
                    hasMoreItems = true;
                }
            }

            return new PageResult<TResponse>
            {
                Content = content,
                ItemRange = pageRange,
                HasMoreItems = hasMoreItems,
            };
        }
    }
}
