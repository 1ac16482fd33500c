/*
 * Names the two top-level pages the navigation service switches between.
 */
namespace Jalnotec.Customer.Engine.Services.Core
{
    public enum NavigationPage
    {
        Intro,
        Main
    }
}
