using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MelbeLio.WPF
{
    /// <summary>
    /// A round button: a circle filled with its base color and its image inside,
    /// lighter while the mouse is over it and darker while it is pressed.
    /// </summary>
    public class ApplicationButton : Button
    {
        private Ellipse circle = new Ellipse();
        private System.Windows.Controls.Image picture = new System.Windows.Controls.Image();
        private Color baseColor;
        private Color hoverColor;
        private Color pressedColor;

        /// <summary>
        /// Creates a 50x50 gray button with its highlights generated.
        /// </summary>
        public ApplicationButton()
        {
            //Show only the content, without the rectangular button chrome
            ControlTemplate template = new ControlTemplate(typeof(ApplicationButton));
            template.VisualTree = new FrameworkElementFactory(typeof(ContentPresenter));
            Template = template;
            FocusVisualStyle = null;

            //The image sits centred inside the circle, smaller than it
            picture.RenderTransformOrigin = new Point(0.5, 0.5);
            picture.RenderTransform = new ScaleTransform(0.6, 0.6);
            Grid grid = new Grid();
            grid.Children.Add(circle);
            grid.Children.Add(picture);
            Content = grid;

            Width = 50;
            Height = 50;
            BaseColor = Colors.Gray;
            autoGenerateHighlightColors();
        }

        /// <summary>
        /// The color the circle is filled with.
        /// </summary>
        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                baseColor = value;
                updateFill();
            }
        }

        /// <summary>
        /// The picture shown on the button.
        /// </summary>
        public ImageSource Image
        {
            get { return picture.Source; }
            set { picture.Source = value; }
        }

        /// <summary>
        /// Generates the highlight colors from the current base color: blended halfway toward
        /// white while the mouse is over the button, and halfway toward black while it is pressed.
        /// </summary>
        public void autoGenerateHighlightColors()
        {
            hoverColor = Color.FromArgb(baseColor.A, (byte)((baseColor.R + 255) / 2), (byte)((baseColor.G + 255) / 2), (byte)((baseColor.B + 255) / 2));
            pressedColor = Color.FromArgb(baseColor.A, (byte)(baseColor.R / 2), (byte)(baseColor.G / 2), (byte)(baseColor.B / 2));
            updateFill();
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            updateFill();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            updateFill();
        }

        protected override void OnIsPressedChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsPressedChanged(e);
            updateFill();
        }

        /// <summary>
        /// Fills the circle with the color for the button's current state.
        /// </summary>
        private void updateFill()
        {
            circle.Fill = new SolidColorBrush(IsPressed ? pressedColor : IsMouseOver ? hoverColor : baseColor);
        }
    }
}
