/*
 * Delegate taking a sender and EventArgs, the same shape as EventHandler.
 */
using System;

namespace PrireTro.src.relatorios.sacramentos
{
    public delegate void AbrirFormularioEventHandler(object sender, EventArgs e);
}
