/*
 * Declares the shared base record for email commands: recipient, subject, attachments, format and
 * text.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands;

public abstract record CorreoCommandAbstract(
    string Correo,
    string Asunto,
    List<ArchivoCommand>? Archivos = null,
    bool IsHtml = false,
    string? Texto = null);
