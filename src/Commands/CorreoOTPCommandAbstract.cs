/*
 * Declares an abstract positional record whose only value is an identifier string.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Commands;

public abstract record CorreoOTPCommandAbstract(string Identificador);
