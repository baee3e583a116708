/*
 * Prints the width and height of each resource image named on the command line, or a not-found
 * notice.
 */
using System;
using System.Drawing;
using AltaTo.Properties;

namespace AltaTo.Example {
    internal static class Program {

        private static void Main(string[] args) {
            foreach (string name in args) {
                // A resource that exists but is not a Bitmap makes this cast throw.
                Bitmap image = (Bitmap)Resources.ResourceManager.GetObject(name, Resources.Culture);
                if (image == null) {
                    Console.WriteLine("no image named {0}", name);
                } else {
                    Console.WriteLine("{0}: {1}x{2}", name, image.Width, image.Height);
                }
            }
        }
    }
}
