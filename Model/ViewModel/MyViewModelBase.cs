using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Model;

namespace ViewModel
{
    /// <summary>
    /// Base of the view models of a solution tab's sections: the tab they belong to, and the name
    /// the tab's menu shows (an Italian key that the view localizes and gives an icon).
    /// </summary>
    public partial class MyViewModelBase : BindableBase
    {
        /// <summary>The solution tab holding this section.</summary>
        public UserTabViewModel MyParent { get; set; }

        /// <summary>The section's name in the tab's menu.</summary>
        public string Description { get; set; }

        private object _selectedViewModel;
        /// <summary>The view model of the entity whose detail panel the tab shows beside the section, if any.</summary>
        public object selectedViewModel
        {
            get { return _selectedViewModel; }
            set { Set(ref _selectedViewModel, value); }
        }

        /// <summary>Sets the entity chosen (notifying nome) and shows the detail panel dettaglio makes for it; null shows none.</summary>
        protected void Scegli<E>(ref E scelta, E valore, Func<object> dettaglio, [CallerMemberName] string nome = null) where E : class
        {
            Set(ref scelta, valore, nome);
            selectedViewModel = valore == null ? null : dettaglio();
        }

        /// <summary>Removes the ticked entities of lista.</summary>
        protected static void TogliSpuntati<E>(ObservableCollection<E> lista) => Togli(lista, e => (e as BaseEntity)?.isChecked == true);

        /// <summary>Removes the entities of lista that togli picks.</summary>
        protected static void Togli<E>(ObservableCollection<E> lista, Func<E, bool> togli)
        {
            foreach (E e in lista.Where(togli).ToList())
                lista.Remove(e);
        }

        /// <summary>The solution's partitions, none ticked, for a new entity.</summary>
        internal List<Partition> Aree() => MyParent.partitionsViewModel.partitions.Select(p => new Partition { EntityID = p.EntityID, Description = p.Description, isIn = false }).ToList();

        /// <summary>The text of the resource key chiave, as the main window's Traduci gives it, with its {0}.. filled by valori.</summary>
        protected string Testo(string chiave, params object[] valori) => string.Format(MyParent?.MyParent?.Traduci(chiave) ?? chiave, valori);
    }
}
