/*
 * A channel with its name, stream link, icon and program list.
 */
using System.Collections.Generic;

namespace Biblioteca.Model
{
    public class Canais
    {
        public string Canal { get; set; }
        public string Link { get; set; }
        public string Icon { get; set; }
        public List<Programas> Programas { get; set; }
    }
}
