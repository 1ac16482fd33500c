using System.Diagnostics.CodeAnalysis;
using Flurl;
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface IAddressManager
	{
		// Create an address by taking address as reference, possibly mapped to a different landing page
		string CreateAddress(string address);

        // Create the address of the desired section, depending on which section is currently shown
        string CreateAddress(string currentUrl, MainSection section);

		/// <summary>
		/// Builds the product page address for the given code.
		/// </summary>
		string GetProductUrl(string code);

		bool IsLogin(string address);

		bool IsRegistration(string address);
	}
}
