/*
 * Draws one detected barcode on the graphic overlay: a white outline around its bounding box, and
 * its display value in black on a white label just above the box. Box edges are converted from
 * image to overlay coordinates with TranslateX and TranslateY.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Util;
using Xamarin.Google.MLKit.Vision.Barcode.Common;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    internal class BarcodeGraphic : GraphicOverlay.Graphic
    {
        private const float TEXT_SIZE = 54.0f;
        private const float STROKE_WIDTH = 4.0f;

        private readonly Paint rectPaint;
        private readonly Paint barcodePaint;
        private readonly Paint labelPaint;

        private readonly Xamarin.Google.MLKit.Vision.Barcode.Common.Barcode barcode;
        private readonly Color TEXT_COLOR = Color.Black;
        private readonly Color MARKER_COLOR = Color.White;
        public BarcodeGraphic(GraphicOverlay overlay, Xamarin.Google.MLKit.Vision.Barcode.Common.Barcode barcode) : base(overlay)
        {
            this.barcode = barcode;
            rectPaint = new Paint
            {
                Color = MARKER_COLOR,
                StrokeWidth = STROKE_WIDTH
            };
            rectPaint.SetStyle(Paint.Style.Stroke);
            barcodePaint = new Paint
            {
                Color = TEXT_COLOR,
                TextSize = TEXT_SIZE
            };
            labelPaint = new Paint
            {
                Color = MARKER_COLOR
            };
            labelPaint.SetStyle(Paint.Style.Fill);
        }

        public override void Draw(Canvas canvas)
        {
            RectF rect = new RectF(barcode.BoundingBox);

            var l = TranslateX(rect.Left);
            var r = TranslateX(rect.Right);

            // Min and max keep Left below Right even if the x translation reverses their order.
            rect.Left = Math.Min(l, r);
            rect.Right = Math.Max(l, r);
            rect.Top = TranslateY(rect.Top);
            rect.Bottom = TranslateY(rect.Bottom);
            canvas.DrawRect(rect, rectPaint);

            // 54 + 2*4 = 62 pixels: the label is one text line plus a stroke width above and
            // below.
            float lineHeight = TEXT_SIZE + 2 * STROKE_WIDTH;
            float textWidth = barcodePaint.MeasureText(barcode.DisplayValue);

            // The label runs from one stroke width left of the box to textWidth + 8 past its left
            // edge and ends at the box top; the text baseline sits 4 pixels above the box.
            canvas.DrawRect(rect.Left - STROKE_WIDTH,
                rect.Top - lineHeight, rect.Left + textWidth + 2 * STROKE_WIDTH, rect.Top, labelPaint);
            canvas.DrawText(barcode.DisplayValue, rect.Left, rect.Top - STROKE_WIDTH, barcodePaint);
        }
    }
}
