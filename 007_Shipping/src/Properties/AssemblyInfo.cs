using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Shipping.Tests")]
