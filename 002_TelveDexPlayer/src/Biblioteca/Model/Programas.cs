/*
 * One program slot: start and stop times, Tamanho, title and description.
 */
using System;

namespace Biblioteca.Model
{
    public class Programas
    {
        public DateTime Start { get; set; }
        public DateTime Stop { get; set; }
        public int Tamanho { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
    }
}
