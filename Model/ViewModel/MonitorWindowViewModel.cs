namespace ViewModel
{
    /// <summary>
    /// View model of a solution tab's monitor window (one per tab).
    /// </summary>
    public partial class MonitorWindowViewModel : MyViewModelBase
    {
        public MonitorWindowViewModel() { Description = "Monitoraggio"; }
    }
}
