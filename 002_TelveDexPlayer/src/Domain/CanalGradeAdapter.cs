/*
 * Binds the Programas list of a CanalGrade to an Android list view. Each row is a recycled or
 * newly inflated CanalGrides layout, and its Hora text is set to the program's start time as
 * HH:mm, then " - ", then its Titulo.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Biblioteca.Model;

namespace TelveDex.Player.Domain
{
    public class CanalGradeAdapter : BaseAdapter<Programas>
    {
        readonly Activity _context;
        readonly List<Programas> _canalGrades;

        public CanalGradeAdapter(Activity context, CanalGrade CanalGrades) : base()
        {
            _context = context;
            // Holds the CanalGrade's own list reference, so Count and indexing follow any later
            // changes made to that list.
            _canalGrades = CanalGrades.Programas;
        }

        public override Programas this[int position] => _canalGrades[position];

        public override int Count => _canalGrades.Count;

        public override long GetItemId(int position)
        {
            return 0;
        }

        public string GetDescricao(int position)
        {
            return _canalGrades[position].Descricao;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the row the list hands back for recycling. Otherwise it inflates a new one
            // without attaching it, because the list view attaches the returned view itself.
            var view = convertView ?? _context.LayoutInflater.Inflate(Resource.Layout.CanalGrides, parent, false);

            try
            {
                view.FindViewById<TextView>(Resource.Id.Hora).Text = _canalGrades[position].Start.ToString("HH:mm") + " - " + _canalGrades[position].Titulo;
            }
            catch (Exception e)
            {
                // When filling a row fails, a long toast shows the exception message and the view
                // is still returned, so the row keeps its previous or empty text.
                Toast.MakeText(_context, "Error CG01 - " + e.Message, ToastLength.Long).Show();
            }

            return view;
        }
    }
}
