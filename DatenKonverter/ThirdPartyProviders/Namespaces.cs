// FormMain.cs imports TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders (capital K) besides the lower-case
// namespace of this folder; C# namespaces are case-sensitive, so it is declared here. It holds no type.
namespace TelroVo.Toolbox.DatenKonverter.ThirdPartyProviders
{
}
