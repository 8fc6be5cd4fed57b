using System.Runtime.CompilerServices;

// the project's tests drive the Connect and Upgrade screens
[assembly: InternalsVisibleTo("Tests")]
