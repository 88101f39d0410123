/*
 * Holds shared pens and brushes in an array of instances indexed by group, filled by the static
 * constructor before first use. Construction hands a fixed id list to BrushSet and PenSet, creates
 * their objects, then sets widths on selected pens. Callers fetch objects by AISColorEnum through
 * Instance(group). SetPalette runs the create methods again on the same sets, and Dispose releases
 * both sets once, reporting to SingletonRegistry.
 */
using System;
using System.Drawing;
using Torrimex.Navsuite.UICanvas;
using Torrimex.Navsuite.SingletonManagement;
using System.Reflection;

namespace Torrimex.Navsuite.SharedUI {
    /// <summary>
    /// Encapsulation of 'shared' display resources; 
    /// notably Pens and Brushs.
    /// 
    /// To retrieve a shared resource, you must use the syntax:
    /// 
    /// myPen = AISResources.Instance(group).GetSharedPen(AISColorEnum.&lt;YourColorEnum&gt;)
    /// myBrush = AISResources.Instance(group).GetSharedBrush(AISColorEnum.&lt;YourColorEnum&gt;)
    /// 
    /// Do not abuse this by modifying the Pen, the Shared resources must
    /// always remain unchanged, otherwise other areas of the system will
    /// behave in unexpected ways.
    /// </summary>
	
    public class AISResources : IDisposable 	
    {
        #region Availability
        /// <summary>
        /// The static constructor gives this array one slot, so only group 0 exists.
        /// </summary>
        private static AISResources[] _Instance;
        public static AISResources Instance(int group)
        {
            // With a length of one, any group other than 0 throws IndexOutOfRangeException.
            return _Instance[group];
        }
        static AISResources()
        {
            // Entered and Exited bracket the creation of group 0, so SingletonRegistry sees this
            // type's instantiation begin and end.
            SingletonRegistry.SetInstantiationState(MethodBase.GetCurrentMethod().DeclaringType, InstantiationState.Entered);
            _Instance = new AISResources[1];

            _Instance[0] = new AISResources(0);

            SingletonRegistry.SetInstantiationState(MethodBase.GetCurrentMethod().DeclaringType, InstantiationState.Exited);
        }
        private AISResources(int group)
        {
            // Group 0 gets 22 ids, as many as AISColorEnum has members; any other group passes
            // null.
            int[] ids = (group == 0) ? new int[] {
                    900, 901, 902, 903, 904, 905,
                    906, 907, 908, 909, 910, 911, 912, 913, 914,
                    915, 916, 917, 918, 919, 920,
                    921
            } : null;
            // Both create methods run before the width changes below, which read pens through the
            // set indexer.
            _BrushSet = new BrushSet(ids);
            _BrushSet.CreateBrushes();
            _PenSet = new PenSet(ids);
            _PenSet.CreatePens();

            // Setup the individual width properties for each pen (where needed)

            Pen pen = _PenSet[(int)AISColorEnum.Dangerous];
            // Enum values cast to int index the set; for example, Dangerous is 6. Widths set here
            // change the shared pens, so every caller of GetSharedPen sees them.
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.GuardZone];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.RangeRings];
            // RangeRings is the only pen set to 1 here; unlisted pens keep whatever width PenSet
            // gave them.
            pen.Width = 1f;

            pen = _PenSet[(int)AISColorEnum.Lost];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Hi_Speed];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Other];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Cargo];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Tanker];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Tug];
            pen.Width = 2f;

            pen = _PenSet[(int)AISColorEnum.Passenger];
            pen.Width = 2f;
        }

        #endregion

        public Brush GetSharedBrush(AISColorEnum e)
        {
            // Callers receive the shared brush, so they must not dispose it.
            return _BrushSet[(int)e];
        }

        public Pen GetSharedPen(AISColorEnum e)
        {
            return _PenSet[(int)e];
        }

        /// <summary>
        /// Create new palette set when palette change is msg received.
        /// </summary>
        public void SetPalette()
        {
            // Only the create methods run here; the constructor's width assignments are not
            // repeated.
            _PenSet.CreatePens();
            _BrushSet.CreateBrushes();
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool appCall)
        {
            // The _Disposed flag makes repeat calls do nothing, so the sets are disposed and
            // nulled at most once.
            if (!_Disposed)
            {
                SingletonRegistry.SetInstantiationState(MethodBase.GetCurrentMethod().DeclaringType, InstantiationState.Disposing);
                if (appCall)
                {
                    _BrushSet.Dispose();
                    _PenSet.Dispose();
                    // Once both sets are null, later GetSharedPen, GetSharedBrush or SetPalette
                    // calls throw NullReferenceException.
                    _BrushSet = null;
                    _PenSet = null;
                }
                _Disposed = true;
            }
        }

        #endregion

        #region Fields
        /// <summary>
        /// Set only by Dispose(bool) and never cleared.
        /// </summary>
        bool _Disposed;

        BrushSet _BrushSet;
        PenSet _PenSet;
        #endregion

    }
}
