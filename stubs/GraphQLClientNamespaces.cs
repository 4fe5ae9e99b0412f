// Stand-in for the GraphQL client packages (GraphQL.Client, GraphQL.Primitives, GraphQL.Client.Abstractions,
// GraphQL.Client.Abstractions.Websocket, GraphQL.Client.Serializer.Newtonsoft), which the NuGet registry
// here does not serve. The models name these namespaces in their usings but call none of their members,
// so this file only declares the namespaces; a parent namespace exists through its child.
namespace GraphQL.Client.Abstractions.Websocket { }
namespace GraphQL.Client.Http { }
namespace GraphQL.Client.Serializer.Newtonsoft { }
