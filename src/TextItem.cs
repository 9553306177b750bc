/*
 * Base for drawable pieces of text. Subclasses fill size, draw themselves at a point and report
 * hits.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TextMemoTool
{
    public abstract class TextItem
    {
        protected SizeF size;

        public SizeF Size { get { return size; } }

        public abstract bool Hit(PointF point);
        public abstract void Draw(Graphics g, PointF point);
    }
}
