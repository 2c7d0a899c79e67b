using Model;

namespace ViewModel
{
    /// <summary>
    /// Detail panel of a zone. A double zone holds its second zone in MyEntity2; the panel's tabs
    /// choose which of the two is the list's selectedZone.
    /// </summary>
    public partial class SelectedZoneViewModel : SelectedEntityViewModel<ZonesViewModel, ZonaBase>
    {
        public ZonaBase MyEntity2 { get; set; }
    }
}
