// Ejemplo: envía un código por SMS, lo verifica con el token devuelto y envía un correo simple.
// Uso: dotnet run --project example -- <url del servicio> <número celular>
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Notificaciones.ClienteGrpc;
using Valvidor.Notificaciones.ClienteGrpc.Commands;
using Valvidor.Notificaciones.ClienteGrpc.Wrapper;

var cliente = new ServiceCollection()
    .AddNotificacionServiceClient(args[0])
    .BuildServiceProvider()
    .GetRequiredService<INotificacionClienteWrapper>();

var tokenId = await cliente.EnviarCodigoSMS(args[1]);
Console.Write($"Código enviado a {args[1]}. Escriba el código: ");
var codigo = Console.ReadLine() ?? "";
Console.WriteLine(await cliente.VerificarOTPSMS(tokenId, codigo) ? "Código verificado" : "Código rechazado");

var enviado = await cliente.EnviarCorreo(new CorreoSimpleCommand("cliente@ejemplo.ec", "Verificación", "Su número fue verificado."));
Console.WriteLine(enviado ? "Correo enviado" : "Correo no enviado");
