// Namespaces that files name in a using directive and that hold nothing yet.
namespace Cyveza.Interface.Extensions { }
namespace Cyveza.Interface.Interface.Render { }
namespace Cyveza.Interface.Curl.Client { }
