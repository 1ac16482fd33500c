// Stand-in for Android.Database.ICursor (android.database.Cursor) and MatrixCursor, a cursor over rows kept
// in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Database {

	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IJavaPeerable {

		bool MoveToFirst ();

		int GetColumnIndex (string columnName);

		int GetInt (int columnIndex);

		string? GetString (int columnIndex);
	}

	[Register ("android/database/MatrixCursor", DoNotGenerateAcw=true)]
	public partial class MatrixCursor : Java.Lang.Object, ICursor {

		readonly string[] columns;
		readonly List<object?[]> rows = new ();
		int position = -1;

		public MatrixCursor (string[] columnNames)
		{
			columns = columnNames;
		}

		/// <summary>
		/// Unlike Android, a row whose length differs from the column count is not rejected.
		/// </summary>
		public void AddRow (object?[] columnValues) => rows.Add (columnValues);

		public bool MoveToFirst ()
		{
			position = 0;
			return rows.Count > 0;
		}

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);

		public int GetInt (int columnIndex) => Convert.ToInt32 (rows [position] [columnIndex]);

		public string? GetString (int columnIndex) => rows [position] [columnIndex]?.ToString ();
	}
}
