using System;
using System.Drawing;

namespace Torrimex.Navsuite.UICanvas
{
    /// <summary>
    /// One pen per colour id, in the current palette's colours, indexed by the id's position.
    /// </summary>
    public class PenSet : IDisposable
    {
        public PenSet(int[] ids)
        {
            _Ids = ids;
            _Pens = new Pen[ids.Length];
        }

        public Pen this[int index]
        {
            get { return _Pens[index]; }
        }

        /// <summary>
        /// (Re)creates the pens from the current palette, disposing those they replace. A new pen
        /// keeps the width of the pen it replaces; a first pen is 1 wide.
        /// </summary>
        public void CreatePens()
        {
            for (int i = 0; i < _Ids.Length; i++)
            {
                Pen old = _Pens[i];
                _Pens[i] = new Pen(Palette.GetColor(_Ids[i]), old == null ? 1f : old.Width);
                old?.Dispose();
            }
        }

        public void Dispose()
        {
            foreach (Pen pen in _Pens)
            {
                pen.Dispose();
            }
        }

        #region Fields
        int[] _Ids;
        Pen[] _Pens;
        #endregion
    }
}
