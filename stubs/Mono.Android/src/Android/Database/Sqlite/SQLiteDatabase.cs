// Stand-in for Android.Database.Sqlite.SQLiteDatabase (android.database.sqlite.SQLiteDatabase).
using Android.Runtime;

namespace Android.Database.Sqlite {

	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw=true)]
	public partial class SQLiteDatabase : Java.Lang.Object {
	}
}
