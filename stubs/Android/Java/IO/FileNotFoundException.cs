// Stands in for Java's java.io.FileNotFoundException, as Xamarin surfaces it.
namespace Java.IO
{
	public class FileNotFoundException : System.IO.FileNotFoundException
	{
		public FileNotFoundException(string message) : base(message) { }
	}
}
