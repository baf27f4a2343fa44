using Microsoft.SharePoint.Client;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    public class SpList
    {
        /// <summary>
        /// Id and Title must already be loaded on the list.
        /// </summary>
        public SpList(List list)
        {
            Id = list.Id;
            Title = list.Title;
        }

        public Guid Id { get; }
        public string Title { get; }
    }
}
