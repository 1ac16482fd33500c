/*
 * Builds a fixed array of four pages, in order one to four, each pairing a header and description
 * from Strings. The texts are read once in the constructor, so later changes to what Strings
 * returns never reach an existing instance.
 */
namespace Jalnotec.Customer.Engine.Models
{
    public class IntroPages
    {
        public IntroPage[] Pages { get; }

        public IntroPages()
        {
            Pages = new[]
                {
                    new IntroPage(Strings.ImageOneHeader, Strings.ImageOneDescription),
                    new IntroPage(Strings.ImageTwoHeader, Strings.ImageTwoDescription),
                    new IntroPage(Strings.ImageThreeHeader, Strings.ImageThreeDescription),
                    new IntroPage(Strings.ImageFourHeader, Strings.ImageFourDescription)
                };
        }
    }
}
