using System.Collections.ObjectModel;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// Nodes found so far, observable while the client adds them.
    /// </summary>
    public class SpObservableCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
