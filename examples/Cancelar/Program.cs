/*
 * Cancels CFDIs from the command line through CancelacionService.CancelarCfdi, prints the outcome
 * and each acknowledged UUID, and exits with 2 on too few arguments, 1 on any exception and 0
 * otherwise.
 */
using System;
using System.Linq;
using App.Documents;
using MiteRia.Cancelacion;
using MiteRia.Returns;

// Cancels CFDIs: Cancelar <Test|Production> <usuario> <password> <rfc> <cer> <key> <keyPassword> [uuid ...]
if (args.Length < 7)
{
	Console.Error.WriteLine("uso: Cancelar <Test|Production> <usuario> <password> <rfc> <cer> <key> <keyPassword> [uuid ...]");
	return 2;
}
string errorMessage = "";
ReturnCancelacion result;
try
{
	// Case is ignored, so "test" also parses; a name that is not in the enum throws and the
	// program exits with 1.
	ServiceEnvironment.EnvironmentKind environment = Enum.Parse<ServiceEnvironment.EnvironmentKind>(args[0], true);
	// Every argument after the seventh is a UUID; with exactly seven arguments an empty array is
	// sent.
	result = new CancelacionService().CancelarCfdi(ref errorMessage, args.Skip(7).ToArray(), args[1], args[2], args[3], args[4], args[5], args[6], environment);
}
catch (Exception ex)
{
	Console.WriteLine(ex.Message);
	return 1;
}
Console.WriteLine("IsCancelado: " + result.IsCancelado);
Console.WriteLine("CodigoError: " + result.CodigoError);
Console.WriteLine("ErrorDetalle: " + result.ErrorDetalle);
Console.WriteLine("errorMessage: " + errorMessage);
Acuse acuse = result.AcuseBE;
// AcuseBE can be null, as when the service could not be reached.
if (acuse != null)
{
	Console.WriteLine("Fecha: " + acuse.Fecha.ToString("s"));
	Console.WriteLine("Rfc: " + acuse.Rfc);
	Console.WriteLine("Status: " + acuse.Status);
	Console.WriteLine("Mensaje: " + acuse.Mensaje);
	foreach (AcuseDetalle detalle in acuse.AcuseDetalle)
	{
		Console.WriteLine(detalle.UUID + ": " + detalle.Status + " " + detalle.Mensaje);
	}
}
return 0;
