/*
 * Checks that AISResources group 0 hands out the same pen on repeated calls, with Palette colours
 * and per-member widths. It also checks that SetPalette rebuilds pens and brushes in Night colours
 * and keeps pen widths, and that only group 0 can be fetched. Disposing a separately built
 * instance must record Disposing and leave its pens and brushes unusable. Running the static
 * constructor must leave Exited recorded. Tests that change the palette or the registry put them
 * back, because these statics and the singleton are shared.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using Torrimex.Navsuite.SingletonManagement;
using Torrimex.Navsuite.UICanvas;
using Xunit;

namespace Torrimex.Navsuite.SharedUI.Tests
{
    // One class, so that the tests of the shared singleton, palette and registry don't race.
    public class AISResourcesTests
    {
        static int Argb(Brush brush)
        {
            // The cast throws InvalidCastException, failing the calling test, if the brush is not
            // a SolidBrush.
            return ((SolidBrush)brush).Color.ToArgb();
        }

        [Fact]
        public void SharedPensHaveTheIdColourAndWidth()
        {
            Pen cargo = AISResources.Instance(0).GetSharedPen(AISColorEnum.Cargo);
            Assert.Same(cargo, AISResources.Instance(0).GetSharedPen(AISColorEnum.Cargo));
            Assert.Equal(Palette.GetColor(901).ToArgb(), cargo.Color.ToArgb());
            Assert.Equal(2f, cargo.Width);
            Assert.Equal(1f, AISResources.Instance(0).GetSharedPen(AISColorEnum.RangeRings).Width);
        }

        [Fact]
        public void SharedBrushesHaveTheIdColour()
        {
            Assert.Equal(Palette.GetColor(921).ToArgb(), Argb(AISResources.Instance(0).GetSharedBrush(AISColorEnum.GuardZoneTransparent)));
        }

        [Fact]
        public void SetPaletteRebuildsInTheNewColoursAndKeepsWidths()
        {
            AISResources resources = AISResources.Instance(0);
            // The Day colour is read before the switch, since other tests leave Day current.
            int day = Palette.GetColor(906).ToArgb();
            try
            {
                Palette.Current = PaletteType.Night;
                resources.SetPalette();
                int night = Palette.GetColor(906).ToArgb();
                Assert.NotEqual(day, night);
                Assert.Equal(night, resources.GetSharedPen(AISColorEnum.Dangerous).Color.ToArgb());
                Assert.Equal(night, Argb(resources.GetSharedBrush(AISColorEnum.Dangerous)));
                // The pen's width of 2 must survive the rebuild.
                Assert.Equal(2f, resources.GetSharedPen(AISColorEnum.Dangerous).Width);
            }
            finally
            {
                // Restores Day and rebuilds, so later tests see Day colours.
                Palette.Current = PaletteType.Day;
                resources.SetPalette();
            }
        }

        [Fact]
        public void OnlyGroupZeroExists()
        {
            Assert.Throws<IndexOutOfRangeException>(() => AISResources.Instance(1));
        }

        [Fact]
        public void DisposeReleasesTheSetsAndRecordsDisposing()
        {
            // A second instance is built through the non-public int constructor, so disposing it
            // leaves the shared Instance(0) intact.
            ConstructorInfo constructor = typeof(AISResources).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int) }, null);
            AISResources second = (AISResources)constructor.Invoke(new object[] { 0 });
            Pen pen = second.GetSharedPen(AISColorEnum.Cargo);
            second.Dispose();
            InstantiationState state = SingletonRegistry.GetInstantiationState(typeof(AISResources));
            // The state is read first and the registry reset to Exited before asserting, so a
            // failure here can't leave Disposing for StaticConstructorRecordsExited.
            SingletonRegistry.SetInstantiationState(typeof(AISResources), InstantiationState.Exited);
            Assert.Equal(InstantiationState.Disposing, state);
            // The pen fetched before Dispose must be unusable afterwards.
            Assert.Throws<ArgumentException>(() => pen.Width);
            Assert.Throws<NullReferenceException>(() => second.GetSharedBrush(AISColorEnum.Cargo));
        }

        [Fact]
        public void StaticConstructorRecordsExited()
        {
            RuntimeHelpers.RunClassConstructor(typeof(AISResources).TypeHandle);
            Assert.Equal(InstantiationState.Exited, SingletonRegistry.GetInstantiationState(typeof(AISResources)));
        }
    }
}
