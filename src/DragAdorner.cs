/*
 * Shows a drag image as an adorner that hosts one visual child and shifts it by adjustable
 * offsets. SingleChildAdornerBase supplies the offset transform, layout and visual-tree handling
 * for that single child. DragAdorner builds the child in its constructor: a brush-filled
 * rectangle, plus a red count badge when more than one item is dragged. Changing an offset asks
 * the parent AdornerLayer to update so the new transform takes effect.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;

namespace AquariumBrowser
{
  public abstract class SingleChildAdornerBase : Adorner
  {
    protected UIElement child;
    private double offsetLeft;
    private double offsetTop;

    protected SingleChildAdornerBase(UIElement adornedElement)
        : base(adornedElement)
    {
    }

    public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
    {
      // The base transform is added first and the translation second, so the offsets shift the
      // adorner after its usual placement.
      GeneralTransformGroup result = new GeneralTransformGroup();
      result.Children.Add(base.GetDesiredTransform(transform));
      result.Children.Add(new TranslateTransform(offsetLeft, offsetTop));
      return result;
    }


    public double OffsetLeft
    {
      get { return offsetLeft; }
      set
      {
        offsetLeft = value;
        UpdateLocation();
      }
    }

    /// <summary>
    /// Sets both offsets before a single layer update, instead of the two updates the separate
    /// setters would trigger.
    /// </summary>
    public void SetOffsets(double left, double top)
    {
      offsetLeft = left;
      offsetTop = top;
      UpdateLocation();
    }

    public double OffsetTop
    {
      get { return offsetTop; }
      set
      {
        offsetTop = value;
        UpdateLocation();
      }
    }

    protected override Size MeasureOverride(Size constraint)
    {
      // Requires a subclass to have assigned child before layout. The adorner's desired size is
      // exactly the child's.
      child.Measure(constraint);
      return child.DesiredSize;
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
      child.Arrange(new Rect(finalSize));
      return finalSize;
    }

    /// <summary>
    /// The index is ignored, matching the fixed child count of 1 below.
    /// </summary>
    protected override Visual GetVisualChild(int index) { return child; }

    protected override int VisualChildrenCount { get { return 1; } }

    private void UpdateLocation()
    {
      // Parent is an AdornerLayer only once the adorner has been added to one. Before that, the
      // new offsets are just stored and apply when the layer next asks for the transform.
      AdornerLayer adornerLayer = this.Parent as AdornerLayer;
      if (adornerLayer != null)
        adornerLayer.Update(AdornedElement);
    }
  }

  public class DragAdorner : SingleChildAdornerBase
  {
    public DragAdorner(UIElement adornedElement, Size size, Brush brush, int numElements = 1)
      : base(adornedElement)
    {
        System.Windows.Shapes.Rectangle rectangle = new System.Windows.Shapes.Rectangle();
        System.Windows.Shapes.Ellipse multiEllipse = new System.Windows.Shapes.Ellipse();
        Label countLabel = new Label();

        rectangle.Fill = brush;
        rectangle.Width = size.Width;
        rectangle.Height = size.Height;
        // Keeps the rectangle out of hit testing so it does not catch mouse input under the
        // pointer.
        rectangle.IsHitTestVisible = false;

        if (numElements > 1)
        {
            multiEllipse.Fill = System.Windows.Media.Brushes.Red;
            multiEllipse.Width = 27;
            multiEllipse.Height = 27;
            // A left margin of size.Width minus 27 puts the badge in the top-right corner. For a
            // 100 by 80 size, it spans x 73 to 100 and y 0 to 27.
            multiEllipse.Margin = new Thickness(size.Width - multiEllipse.Width, 0, 0, size.Height - multiEllipse.Width);



            countLabel.Background = System.Windows.Media.Brushes.Transparent;
            countLabel.Foreground = System.Windows.Media.Brushes.White;
            countLabel.Width = multiEllipse.Width;
            countLabel.Height = multiEllipse.Height;
            countLabel.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center;
            countLabel.VerticalContentAlignment = System.Windows.VerticalAlignment.Center;

            // The label gets the same size and margin as the ellipse, and its centered content
            // puts the count in the middle of the badge.
            countLabel.Margin = new Thickness(size.Width - multiEllipse.Width, 0, 0, size.Height - multiEllipse.Width);
            countLabel.Content = numElements.ToString(); 
            countLabel.FontFamily = new FontFamily("Arial");
            countLabel.FontSize = 11;
        }

        System.Windows.Controls.Canvas canvas = new System.Windows.Controls.Canvas();
        canvas.Width = size.Width;
        canvas.Height = size.Height;
        canvas.Children.Add(rectangle);
        if (numElements > 1)
        {
            canvas.Children.Add(multiEllipse);
            // Added after the ellipse so the count is drawn on top of it.
            canvas.Children.Add(countLabel);
        }
        child = canvas;
    }
  }
}
