/*
 * Fixed integer ids for banks, lenders and asset servicers, split into a Portugal section and a
 * Spain section. One sequence runs across both sections, from 1 to 82 with 45 skipped, so no two
 * constants share a value. Some institutions hold two ids, and the second constant has a trailing
 * 2 in its name, so checking one constant misses records under the other.
 */
using System.Net.Mail;

namespace Valratra.Meldavo.SharedModel.GlobalConstants
{
    /// <summary>
    /// Plain int constants rather than an enum, so any int passes where a bank id is expected, and
    /// the compiler won't check it against this list.
    /// </summary>
    public static class ConstBanks
    {
        //-------------------------------------------------//
        // Portugal                                        //
        //-------------------------------------------------//

        public const int NovoBanco = 1;
        public const int HaitongBank = 2;
        public const int BancoBAIEuropa = 3;
        public const int BancoBPI = 4;
        public const int BancoInvest = 5;
        public const int Credifin = 6;
        public const int BancoSantanderTotta = 7;
        public const int BancoBilbaoVizcayaArgentaria = 8;
        public const int BancoActivobank = 9;
        public const int BancoComercialPortugues = 10;
        public const int CaixaGeralDeDepositos = 11;
        public const int BancoCTT = 12;
        public const int DeutscheBank = 13;
        public const int BancoPopularPortugal = 14;
        public const int BancoFinantia = 15;
        public const int BancoMadesant = 16;
        public const int BancoDeInvestimentoGlobal = 17;
        public const int BancoPortuguesDeGestao = 18;
        public const int BestBancoElectronicoDeServicoTotal = 19;
        public const int BancoRuralEuropa = 20;
        public const int BancoBanifMais = 21;
        public const int BancoPortuguesDeNegocios = 22;
        public const int BancoItauEuropa = 23;
        public const int BancoEfisa = 24;
        public const int BancoLJCarregosa = 25;
        public const int BancoPrimus = 26;
        public const int BancoCetelem = 27;
        public const int BancoCredibom = 28;

        /// <summary>
        /// The Portugal section covers ids 1 to 51, a run broken only at 45.
        /// </summary>
        public const int CreditoAgricola = 29;

        public const int CaixaEconomicaMontepioGeral = 30;
        public const int Bankinter = 31;
        public const int UCI = 32;
        public const int BancoBIC = 33;
        public const int WhitestarAssetSolutionsSA = 34;
        public const int Hipoges = 35;
        public const int SilverequationSA = 36;
        public const int AndancasESemelhancasUnipessoalLda = 37;
        public const int Finsolutia = 38;
        public const int EmpreendimentosPatroves = 39;
        public const int BancoInvestimentoImobiliarioSA = 40;
        public const int MilleniumBCPInvestimento = 41;
        /// <summary>
        /// Second id for the institution whose first id is 35.
        /// </summary>
        public const int Hipoges2 = 42;
        public const int SquareAssetManagement = 43;
        public const int PercentagemPreferencial = 44;
        /// <summary>
        /// Takes 46 because 45 is skipped. Its first id is 32, and matching one does not match the
        /// other.
        /// </summary>
        public const int UCI2 = 46; // duplicate uci
        public const int OitanteSA = 47;
        public const int ANCPG7InvestimentosImobiliariosSA = 48;
        public const int NotableFrequencyUnipessoalLda = 49;
        public const int FragrantStrategyUnipessoalLda = 50;
        public const int MeritPanoramaUnipessoalLda = 51;

        //-------------------------------------------------//
        // Spain                                           //
        //-------------------------------------------------//
        public const int AnidaBBVA = 52;
        public const int Servihabitat = 53;
        public const int Solvia = 54;
        public const int Sareb = 55;
        public const int Aliseda = 56;
        public const int Casaktua = 57;
        public const int Inmocaixa = 58;
        public const int HayaInmobiliaria = 59;
        public const int Escogecasa = 60;
        /// <summary>
        /// Shares its name with id 31.
        /// </summary>
        public const int Bankinter2 = 61; // Duplicated
        public const int KutxabankInmobiliaria = 62;
        public const int GIAoGestionDeInmueblesAdquiridos = 63;
        public const int InmueblesDBDeutscheBank = 64;
        public const int CajaRural = 65;
        public const int Abanca = 66;
        public const int Liberbank = 67;
        public const int Sabadell = 68;
        public const int Santander = 69;
        public const int Cofidis = 70;
        public const int CaixaBank = 71;
        public const int BBVA = 72;
        public const int Cajasur = 73;
        public const int Openbank = 74;
        public const int AlgebraCapital = 75;
        /// <summary>
        /// Shares its name with id 66.
        /// </summary>
        public const int Abanca2 = 76; // Duplicated
        public const int CCAM = 77;
        public const int EVO = 78;
        public const int Unicaja = 79;
        public const int Copernicus = 80;
        public const int Targobank = 81;
        /// <summary>
        /// The highest id in use, 82.
        /// </summary>
        public const int ServicerGescobro = 82;
    }
}
