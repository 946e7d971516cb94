/*
 * Draws an axis-aligned rectangle between the two corner points held by the myGraphics base, with
 * a settable outline colour, outline width and fill brush. Draw reorders the corners, builds a
 * Rectangle from the upper-left corner, then fills and outlines it.
 */
using System.Linq;
using System.Drawing;

namespace Lab6
{
    class Rect : myGraphics
    {
        private Color penColor;
        private Brush fillColor;
        private int penWidth = 1;

        /// <summary>
        /// Defaults to a black one-pixel outline with a white fill.
        /// </summary>
        public Rect(Point p1, Point p2):base(p1,p2)
        {
            penColor = Color.Black;
            penWidth = 1;
            fillColor = Brushes.White;
        }

        public Rect(Point p1, Point p2, Color penColor, int penWidth, Brush fillColor):base(p1,p2)
        {
            this.penColor = penColor;
            this.penWidth = penWidth;
            this.fillColor = fillColor;
        }

        public Color GetPenColor
        {
            get
            {
                return penColor;
            }
            set
            {
                penColor = value;
            }
        }

        public int GetPenWidth
        {
            get
            {
                return penWidth;
            }
            set
            {
                penWidth = value;
            }
        }

        public Brush GetFillColor 
        {
            get
            {
                return fillColor;
            }
            set
            {
                fillColor = value;
            }
        }

        public override void Draw(Graphics e)
        {
            int width, height;
            Rectangle rect;

            Pen p = new Pen(GetPenColor, GetPenWidth);

            Point pTemp, p2;

            //orders the points so p1 is left of p2, then builds the rectangle from its upper left corner
            if(Getp1.X>Getp2.X)
            {
                // The swap assigns the points back through Getp1 and Getp2, so the width below is
                // never negative; for p1 (50,10) and p2 (20,40) the points become (20,40) and
                // (50,10), giving width 30.
                pTemp = Getp1;
                Getp1 = Getp2;
                Getp2 = pTemp;
            }

            width = Getp2.X - Getp1.X;

            if (Getp1.Y < Getp2.Y)
            {
                height = Getp2.Y - Getp1.Y;
                rect = new Rectangle(Getp1, new Size(width, height));
            }
            else
            {
                // When the first point is lower, the corner takes its X and the other point's Y;
                // in the example, height 30 and corner (20,10).
                height = Getp1.Y - Getp2.Y;
                p2 = new Point(Getp1.X, Getp2.Y);
                rect = new Rectangle(p2, new Size(width, height));
            }



            // Filling first keeps the outline from being painted over.
            e.FillRectangle(GetFillColor, rect);
            e.DrawRectangle(p, rect);
        }

    }
}
