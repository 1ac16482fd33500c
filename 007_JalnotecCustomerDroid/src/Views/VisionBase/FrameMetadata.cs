/*
 * Holds a frame's width, height and rotation as read-only values, with a fluent Builder that
 * collects them and creates the FrameMetadata.
 */
namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    public class FrameMetadata
    {
        public int Width { get; }
        public int Height { get; }
        public int Rotation { get; }

        public FrameMetadata(int width, int height, int rotation)
        {
            this.Width = width;
            this.Height = height;
            this.Rotation = rotation;
        }
    }

    /// <summary>
    /// Each setter stores its value and returns the same builder so calls chain. Unset values stay
    /// 0, and each Build call makes a new FrameMetadata from the current values.
    /// </summary>
    public class Builder
    {
        private int width;
        private int height;
        private int rotation;

        public Builder SetWidth(int width)
        {
            this.width = width;
            return this;
        }

        public Builder SetHeight(int height)
        {
            this.height = height;
            return this;
        }

        public Builder SetRotation(int rotation)
        {
            this.rotation = rotation;
            return this;
        }

        /** Creates a {@link FrameMetadata} object with the data in the {@link Builder}. */
        public FrameMetadata Build()
        {
            return new FrameMetadata(width, height, rotation);
        }
    }
}
