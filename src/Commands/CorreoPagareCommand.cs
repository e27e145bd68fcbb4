/*
 * Defines a record carrying an email's recipient, subject and credit payment details.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands;

/// <summary>
/// Archivos defaults to null and, with fixed false and null, goes to the base.
/// </summary>
public record CorreoPagareCommand(string Recipiente, string Asunto, string Nombre, string CreditoIdExterno, DateTime FechaSiguienteVencimientoCredito, decimal MontoPrimeraCuota, decimal MontoCapital, string NombreComercial, List<ArchivoCommand>? Archivos = null) : CorreoCommandAbstract(Recipiente, Asunto, Archivos, false, null);
