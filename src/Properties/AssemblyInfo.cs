using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("IS.DaldeNia.Tests")]
