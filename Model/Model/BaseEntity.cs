using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Model
{
    /// <summary>
    /// Base of every entity of a solution: its number inside the solution, its description, and
    /// the check state that the lists use for multiple selection.
    /// </summary>
    public partial class BaseEntity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int EntityID { get; set; }
        private string _Description;
        public virtual string Description { get => _Description; set { _Description = value; OnPropertyChanged(); } }
        public int enable { get; set; }

        private bool _isChecked;
        public bool isChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; OnPropertyChanged(); }
        }

        /// <summary>The number after the highest EntityID of entita; 1 when there is none.</summary>
        public static int ProssimoId(IEnumerable<BaseEntity> entita) => entita.Select(e => e.EntityID).DefaultIfEmpty(0).Max() + 1;
    }

    /// <summary>A device wired on the panel's bus.</summary>
    public partial class BusDevice : BaseEntity
    {
        private string _serialNumber;
        public string serialNumber { get => _serialNumber; set { _serialNumber = value; OnPropertyChanged(); } }
        public int deviceType { get; set; }
    }

    /// <summary>A device that talks to the panel by radio.</summary>
    public partial class RadioDevice : BaseEntity
    {
        private string _serialNumber;
        public string serialNumber { get => _serialNumber; set { _serialNumber = value; OnPropertyChanged(); } }
        public int deviceType { get; set; }
    }
}
