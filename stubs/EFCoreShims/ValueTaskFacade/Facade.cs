// Stands in for the NuGet System.Threading.Tasks.Extensions.dll under Mono: Mono's mscorlib has ValueTask<T> itself, and
// with the NuGet copy next to the program there are two ValueTask<T> types, so every async EF Core 3.1 query throws
// (EF's DbConnectionExtensions cannot bind Mono's DbConnection.*Async). This facade has the same name and public key
// (PublicKey.snk, the public half only: public-signed) and forwards each of its types to Mono's mscorlib.
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("4.2.0.1")]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.ValueTask))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.ValueTask<>))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.ValueTaskSourceOnCompletedFlags))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.ValueTaskSourceStatus))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.IValueTaskSource))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.IValueTaskSource<>))]
[assembly: TypeForwardedTo(typeof(AsyncMethodBuilderAttribute))]
[assembly: TypeForwardedTo(typeof(AsyncValueTaskMethodBuilder))]
[assembly: TypeForwardedTo(typeof(AsyncValueTaskMethodBuilder<>))]
[assembly: TypeForwardedTo(typeof(ConfiguredValueTaskAwaitable))]
[assembly: TypeForwardedTo(typeof(ConfiguredValueTaskAwaitable<>))]
[assembly: TypeForwardedTo(typeof(ValueTaskAwaiter))]
[assembly: TypeForwardedTo(typeof(ValueTaskAwaiter<>))]
