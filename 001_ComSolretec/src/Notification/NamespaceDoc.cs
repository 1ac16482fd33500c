namespace Com.Solretec.Notification {

	// The app imports this package (JalnotecApplication.cs:5) but uses none of its types; this keeps the namespace.
	internal static class NamespaceDoc {
	}
}
