/*
 * Display contract exposing pixel size, dpi and scale, with extensions that derive physical screen
 * size in inches.
 */
using System;

namespace DORBEREL.App.Services
{
        public interface IDisplayService
        {
            int Height { get; }
            int Width { get; }
            double Xdpi { get; }
            double Ydpi { get; }
            double Scale { get; }
            double WidthRequestInInches(double inches);
            double HeightRequestInInches(double inches);

        }

        public static class DisplayExtensions
        {
            public static double ScreenSizeInches(this IDisplayService screen)
            {
                // Diagonal by Pythagoras: a screen of 2.25 by 4.0 inches gives sqrt(21.0625),
                // about 4.59 inches.
                return Math.Sqrt(Math.Pow(screen.ScreenWidthInches(), 2) + Math.Pow(screen.ScreenHeightInches(), 2));
            }

            public static double ScreenWidthInches(this IDisplayService screen)
            {
                // Pixels over dpi: 1080 pixels at 480 dpi gives 2.25 inches.
                return screen.Width / screen.Xdpi;
            }

            public static double ScreenHeightInches(this IDisplayService screen)
            {
                return screen.Height / screen.Ydpi;
            }
        }
    
}
