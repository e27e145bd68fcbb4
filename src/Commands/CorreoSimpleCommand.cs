/*
 * Carries one email's recipient, subject and body text, with optional attachments and an HTML
 * flag.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands;

/// <summary>
/// Texto goes last to the base record, and omitted attachments stay null.
/// </summary>
public record CorreoSimpleCommand(
    string Correo,
    string Asunto,
    string Texto,
    List<ArchivoCommand>? Archivos = null,
    bool IsHtml = false
) : CorreoCommandAbstract(Correo, Asunto, Archivos, IsHtml, Texto);
