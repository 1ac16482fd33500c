namespace Com.Solretec.Predict.Api.Model.Cart {

	// The app imports this package (JalnotecApplication.cs:7) but uses none of its types; this keeps the namespace.
	internal static class NamespaceDoc {
	}
}
