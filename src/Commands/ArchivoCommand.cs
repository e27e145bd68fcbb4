/*
 * Pairs in-memory file content with its name; both must be set.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands
{
    public class ArchivoCommand
    {
        public required MemoryStream Stream { get; set; }
        public required string Name { get; set; }
    }
}
