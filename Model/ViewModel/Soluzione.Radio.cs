/*
 * Adds the radio keyboards to the solution as their own list.
 */
using System.Collections.Generic;
using Model;

namespace ViewModel
{
    public partial class Soluzione
    {
        public List<TastieraRadio> tastiereRadio { get; set; } = new List<TastieraRadio>();
    }
}
