using System;
using System.Windows;
using System.Windows.Media;
using MelbeLio.WPF;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace RoundButtonSample
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// Each ring's shade rises as 255/(2π)·angle, so on the 20-button red ring button i gets
        /// 255·i/20, from 0 up to 242, and never reaches 255.
        /// </summary>
        public Window1()
        {
            //Initialize XMAL
            InitializeComponent();

            //Create the round buttons
            double angleOffset;

            //Red Set
            for (angleOffset = 0; angleOffset < 2 * Math.PI; angleOffset += (2 * Math.PI) / 20)
                addButton(Color.FromRgb((byte)(255 / (2 * Math.PI) * angleOffset), 0, 0), angleOffset, 175, 200);

            //Blue Set
            for (angleOffset = 0; angleOffset < 2 * Math.PI; angleOffset += (2 * Math.PI) / 14)
                addButton(Color.FromRgb(0, 0, (byte)(255 / (2 * Math.PI) * angleOffset)), angleOffset, 125, 200);

            //Green Set
            for (angleOffset = 0; angleOffset < 2 * Math.PI; angleOffset += (2 * Math.PI) / 10)
                addButton(Color.FromRgb(0, (byte)(255 / (2 * Math.PI) * angleOffset), 0), angleOffset, 75, 200);


            //Create the main application button
            //Create the button
            ApplicationButton AB = new ApplicationButton();
            AB.Width = 100;
            AB.Height = 100;

            //Add it to the canvas
            theCanvas.Children.Add(AB);
            // With Width 100, the button's center lands at 175 + 50 = 225.
            Canvas.SetLeft(AB, 175);
            Canvas.SetTop(AB, 175);
        }

        /// <summary>
        /// Creates an ApplicationButton instance and adds it to the canvas.
        /// </summary>
        /// <param name="c">The base color</param>
        /// <param name="angleOffset">The angle clockwise from the x axis</param>
        /// <param name="distance">The distance away from the center</param>
        /// <param name="offset">The offset to the center so the button can be moved</param>
        private void addButton(Color c, double angleOffset, double distance, double offset)
        {
            //Create the button
            ApplicationButton OB = new ApplicationButton();

            //Set the base color and let the button automatically generate highlights
            OB.BaseColor = c;
            // BaseColor must be set before this call, since the highlights are generated from it.
            OB.autoGenerateHighlightColors();

            // The file is looked up in the process's current directory, which depends on how the
            // program was launched.
            OB.Image = new BitmapImage(new System.Uri(Environment.CurrentDirectory + "\\redo.png", UriKind.RelativeOrAbsolute));

            //Calculate the x,y coordinates and add the angle offset
            double X = distance * Math.Cos(angleOffset) + offset;
            // Canvas Y grows downward, so increasing angles run clockwise on screen. At angle 0
            // with distance 175 and offset 200, the button sits at (375, 200).
            double Y = distance * Math.Sin(angleOffset) + offset;

            //Print the numbers for debugging
            System.Console.WriteLine("" + angleOffset + ", " + X + ", " + Y);

            //Place and add the button
            Canvas.SetLeft(OB, X);
            // These coordinates place the button's top-left corner, not its center.
            Canvas.SetTop(OB, Y);
            theCanvas.Children.Add(OB);
        }
    }
}
