using PrireTro.src.relatorios.sacramentos;
using System;
using System.Windows.Forms;

/// <summary>
/// Declared in the global namespace, apart from the copy under sacramentos.
/// </summary>
public delegate void AbrirFormularioEventHandler(object sender, EventArgs e);

namespace PrireTro
{
    public enum ReportMode { Geral, Arcanos, Continente }
}
