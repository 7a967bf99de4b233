// The screens name the NF-e distribution messages as DistribuicaoDFe.resNFe: the namespace of
// Brivilia.GenomaNFe.NFeXml's classes (Brivilia.GenomaNFe.NFeXml.Classes.DistribuicaoDFe), which a using of its parent
// does not bring in.
global using DistribuicaoDFe = Brivilia.GenomaNFe.NFeXml.Classes.DistribuicaoDFe;
