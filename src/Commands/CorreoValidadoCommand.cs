/*
 * Extends the base email command with Nombre; Correo, Asunto and Archivos pass through unchanged.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands;

public record CorreoValidadoCommand(string Correo, string Asunto, string Nombre, List<ArchivoCommand>? Archivos = null
    ) : CorreoCommandAbstract(Correo, Asunto, Archivos);
