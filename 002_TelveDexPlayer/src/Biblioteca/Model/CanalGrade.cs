/*
 * A channel grid row: id, link, title and its programs.
 */
using System.Collections.Generic;

namespace Biblioteca.Model
{
    public class CanalGrade
    {
        public int Id { get; set; }
        public string Link { get; set; }
        public string Titulo { get; set; }
        public List<Programas> Programas { get; set; }
    }
}
