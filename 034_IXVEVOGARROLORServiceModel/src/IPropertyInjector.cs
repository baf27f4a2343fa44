namespace IXVEVO.GARROLOR.ServiceModel
{
}
