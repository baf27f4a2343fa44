// Models that one API's namespace defines and the other's models name as well.
global using ActionAuthorizationResponse = PriraTor.TalviTra.WebApi.AccountsPayable.ActionAuthorizationResponse;
global using FullNameData = PriraTor.TalviTra.WebApi.AccountsPayable.FullNameData;
global using MessageResponse = PriraTor.TalviTra.WebApi.AccountsPayable.MessageResponse;
global using RecordIdResponse = PriraTor.TalviTra.WebApi.AccountsPayable.RecordIdResponse;
global using AuthorizationResultData = PriraTor.TalviTra.WebApi.NameRegister.AuthorizationResultData;
global using NameData = PriraTor.TalviTra.WebApi.NameRegister.NameData;
