using System;
using System.Drawing;

namespace Torrimex.Navsuite.UICanvas
{
    /// <summary>
    /// One solid brush per colour id, in the current palette's colours, indexed by the id's position.
    /// </summary>
    public class BrushSet : IDisposable
    {
        public BrushSet(int[] ids)
        {
            _Ids = ids;
            _Brushes = new Brush[ids.Length];
        }

        public Brush this[int index]
        {
            get { return _Brushes[index]; }
        }

        /// <summary>
        /// (Re)creates the brushes from the current palette, disposing those they replace.
        /// </summary>
        public void CreateBrushes()
        {
            for (int i = 0; i < _Ids.Length; i++)
            {
                Brush old = _Brushes[i];
                _Brushes[i] = new SolidBrush(Palette.GetColor(_Ids[i]));
                old?.Dispose();
            }
        }

        public void Dispose()
        {
            foreach (Brush brush in _Brushes)
            {
                brush.Dispose();
            }
        }

        #region Fields
        int[] _Ids;
        Brush[] _Brushes;
        #endregion
    }
}
