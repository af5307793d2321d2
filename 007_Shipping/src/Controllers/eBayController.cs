/*
 * Exposes eBay account, OAuth token and data-download actions over HTTP and hands nearly all the
 * work to the injected IEbay service. PostOAuthUserToken turns an authorization code into stored
 * access and refresh tokens for a local user. The data actions (GetData, SyncShippedOrders,
 * UpdatePriceAndQuantity, DownloadListingOffers) first call GetWelnorexEBayToken, which loads the
 * stored account and refreshes its token when it is close to expiring. GetData picks an eBay
 * endpoint by ApiMode; for task listings it also downloads a zipped report into a per-user folder,
 * edits it and deserializes it. Many service calls block on .Result instead of awaiting.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators.OAuth2;
using Shipping.Constants.Ebay;
using Shipping.Extensions;
using Shipping.Helpers;
using Shipping.Interfaces;
using Shipping.Models.eBay;
using Shipping.Models.eBayListing;
using Shipping.Models.eBayUserInfo;
using Shipping.Responses;
using System.Data;
using System.Dynamic;
using System.IO.Compression;
using System.Text.Json;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Shipping.Controllers
{
	/// <summary>
	/// The [controller] token becomes "Ebay", so actions are reached at api/Ebay/{ActionName} plus
	/// any template given on the verb attribute.
	/// </summary>
	[Route("api/[controller]/[action]")]
	[ApiController]
	public class EbayController : BaseApiController
	{
		private readonly IEbay Ebay;
		/// <summary>
		/// Read once from the configuration key Ebay:ApiBase; it is the base address of the
		/// RestClient that fetches the task result file in GetData.
		/// </summary>
		private readonly string EbayApiBase;

		public EbayController(IEbay eBay, IConfiguration configuration)
		{
			Ebay = eBay;
			EbayApiBase = configuration.GetValue<string>("Ebay:ApiBase");
		}

		[HttpGet]
		public async Task<IActionResult> GetConfigInfo()
		{
			// Gathers every model-state error message, joined with commas, into a 400 response
			// with code S01; an invalid state that carries no messages falls through and the
			// action continues.
			if (!ModelState.IsValid)
			{
				List<string> errorList = ModelState.Values
				.SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
				.ToList();
				if (errorList.Any())
					return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
			}

			var result = await Ebay.GetConfigInfo();

			// Only ProdAuthUrl is copied to the response, so the other configuration values (such
			// as the app and cert IDs used in GetOAuthAppToken) are not sent to the caller.
			dynamic eBayConfig = new ExpandoObject();

			eBayConfig.ProdAuthUrl = result.ProdAuthUrl;

			return Ok(eBayConfig);
		}

		/// <summary>
		/// [NonAction] keeps MVC from routing to this method, so the HttpPost attribute has no
		/// effect and it can only be called from code.
		/// </summary>
		[HttpPost]
		[NonAction]
		public async Task<IActionResult> AddUserInfo(WelnorexEbay req)
		{
			if (!ModelState.IsValid)
			{
				List<string> errorList = ModelState.Values
				.SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
				.ToList();
				if (errorList.Any())
					return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
			}

			var result = await Ebay.AddInfo(req);
			if (!result.Success)
				return UnprocessableEntity(result);
			return Ok(result);
		}

		/// <summary>
		/// The template is appended to the action route, giving api/Ebay/GetUserInfo/{UserID}.
		/// </summary>
		[HttpGet("{UserID}")]
		public async Task<IActionResult> GetUserInfo(int UserID)
		{
			if (!ModelState.IsValid)
			{
				List<string> errorList = ModelState.Values
				.SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
				.ToList();
				if (errorList.Any())
					return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
			}

			List<WelnorexEbay> ebayUserList = await Ebay.GetAllUsers(UserID);
			// With no accounts the status is still 200; the body is the serialized NotFoundResult
			// object, not a 404 response.
			if (ebayUserList.Count == 0)
				return Ok(NotFound());

			List<ExpandoObject> eBayUserList = new List<ExpandoObject>();

			#region Set Dynamic Property
			// Only the listed fields are projected, so the stored OAuth and refresh token strings
			// stay out of the response.
			foreach (var item in ebayUserList)
			{
				dynamic eBayUser = new ExpandoObject();

				eBayUser.ID = item.ID;
				eBayUser.UserID = item.UserID;
				eBayUser.CompanyID = item.CompanyID;
				eBayUser.EbayUserName = item.EbayUserName;
				eBayUser.WareHouseID = item.WareHouseID;
				eBayUser.OAuthTokenExpiry = item.OAuthTokenExpiry;
				eBayUser.OAuthRefreshTokenExpiry = item.OAuthRefreshTokenExpiry;

				eBayUserList.Add(eBayUser);
			}
			#endregion

			return Ok(eBayUserList);
		}

		[HttpPut]
		[NonAction]
		public async Task<IActionResult> UpdateUserInfo(WelnorexEbay welnorexEbay)
		{
			if (!ModelState.IsValid)
			{
				List<string> errorList = ModelState.Values
				.SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
				.ToList();
				if (errorList.Any())
					return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
			}

			var result = await Ebay.UpdateInfo(welnorexEbay);
			if (!result.Success)
				return UnprocessableEntity(result);
			return Ok(result);
		}

		/// <summary>
		/// ID is a simple type with no route template, so it binds from the query string.
		/// </summary>
		[HttpPut]
		public async Task<IActionResult> DeleteUserInfo(int ID)
		{
			if (!ModelState.IsValid)
			{
				List<string> errorList = ModelState.Values
				.SelectMany(x => x.Errors.Select(c => c.ErrorMessage))
				.ToList();
				if (errorList.Any())
					return BadRequest(new TokenResponse { ErrorMessage = string.Join(",", errorList) ?? "", ErrorCode = "S01" });
			}

			var result = await Ebay.DeleteInfo(ID);
			if (!result.Success)
				return UnprocessableEntity(result);
			return Ok(result);
		}

		[HttpGet]
		[NonAction]
		public JsonResult GetOAuthAppToken()
		{
			List<object> objects = new();
			// Blocks on the async calls; the config supplies the production app and cert IDs for
			// the application-token request.
			var welnorexEbayConfig = Ebay.GetConfigInfo().Result;
			var result = Ebay.GetOAuthApplicationToken(welnorexEbayConfig.ProdAppID, welnorexEbayConfig.ProdCertID).Result;

			// When either the result or its Value is null the caller gets an empty JSON array.
			if (!object.Equals(result, null) && !object.Equals(result.Value, null))
			{
				objects.Add(result.Value);
			}
			return new JsonResult(objects);
		}
		/// <summary>
		/// No model-state check here; both IDs bind from the query string and the service result
		/// decides between 422 and 200.
		/// </summary>
		[HttpPut]
		public async Task<IActionResult> UpdateWareHouseInfo(int ID, int WareHouseID)
		{

			var result = await Ebay.UpdateWareHouseInfo(ID, WareHouseID);
			if (!result.Success)
				return UnprocessableEntity(result);
			return Ok(result);
		}
		[HttpPost]
		public async Task<IActionResult> PostOAuthUserToken([FromBody] Models.eBay.EbayUserToken ebayUserToken)
		{
			// Steps: exchange the code for tokens, use the access token to ask eBay for the
			// account's user name, then update or insert the local record keyed by UserId and that
			// user name.
			var welnorexEbayConfig = Ebay.GetConfigInfo().Result;
			var result = Ebay.GetOAuthUserToken(welnorexEbayConfig, ebayUserToken.Code).Result;

			if (!object.Equals(result, null) && !object.Equals(result.AccessToken, null))
			{
				var membersResponse = Ebay.GetEbayUser(result.AccessToken.Token).Result;
				var jsonString = membersResponse.Content.ReadAsStringAsync().Result;
				var eBayUserInfo = JsonConvert.DeserializeObject<Models.eBayUserInfo.Root>(jsonString);
				var welnorexEbayUser = Ebay.GetUserInfo(ebayUserToken.UserId, eBayUserInfo.UserName).Result;
				// Expiry times are converted into the app user's time zone so they compare with
				// the local-time check in GetWelnorexEBayToken.
				var timeZone = Ebay.GetTimeZone(ebayUserToken.UserId).Result;
				// An existing record gets only its token fields and ModifiedDate replaced;
				// otherwise a new eBay store record is built and added.
				if (!object.Equals(welnorexEbayUser, null))
				{
					welnorexEbayUser.ModifiedDate = LocalTimeZoneConverter.ConvertToTimeZone(DateTime.Now, timeZone);
					welnorexEbayUser.OAuthToken = result.AccessToken.Token;
					welnorexEbayUser.OAuthTokenExpiry = LocalTimeZoneConverter.ConvertToTimeZone(result.AccessToken.ExpiresOn, timeZone);
					welnorexEbayUser.OAuthRefreshToken = result.RefreshToken.Token;
					welnorexEbayUser.OAuthRefreshTokenExpiry = LocalTimeZoneConverter.ConvertToTimeZone(result.RefreshToken.ExpiresOn, timeZone);
					var updateUserToken = Ebay.UpdateInfo(welnorexEbayUser).Result;
				}
				else
				{
					welnorexEbayUser = new WelnorexEbay();
					welnorexEbayUser.EbayUserName = eBayUserInfo.UserName;
					welnorexEbayUser.UserID = ebayUserToken.UserId;
					welnorexEbayUser.CompanyID = ebayUserToken.CompanyId;
					welnorexEbayUser.StoreId = (int)StoreType.eBay;
					welnorexEbayUser.OAuthToken = result.AccessToken.Token;
					welnorexEbayUser.OAuthTokenExpiry = LocalTimeZoneConverter.ConvertToTimeZone(result.AccessToken.ExpiresOn, timeZone);
					welnorexEbayUser.OAuthRefreshToken = result.RefreshToken.Token;
					welnorexEbayUser.OAuthRefreshTokenExpiry = LocalTimeZoneConverter.ConvertToTimeZone(result.RefreshToken.ExpiresOn, timeZone);
					var addUserToken = Ebay.AddInfo(welnorexEbayUser).Result;
				}
			}
			// A non-null error message is returned with status 200 in place of the account list.
			if (!object.Equals(result.ErrorMessage, null))
				return Ok(result.ErrorMessage);

			#region Get User Info
			// Lists every eBay account for the user; unlike GetUserInfo this projection leaves out
			// WareHouseID.
			List<WelnorexEbay> ebayUserList = await Ebay.GetAllUsers(ebayUserToken.UserId);
			List<ExpandoObject> eBayUserList = new List<ExpandoObject>();

			#region Set Dynamic Property
			foreach (var item in ebayUserList)
			{
				dynamic eBayUser = new ExpandoObject();

				eBayUser.ID = item.ID;
				eBayUser.UserID = item.UserID;
				eBayUser.CompanyID = item.CompanyID;
				eBayUser.EbayUserName = item.EbayUserName;
				eBayUser.OAuthTokenExpiry = item.OAuthTokenExpiry;
				eBayUser.OAuthRefreshTokenExpiry = item.OAuthRefreshTokenExpiry;

				eBayUserList.Add(eBayUser);
			}
			#endregion
			#endregion

			return Ok(eBayUserList);
		}


		/// <summary>
		/// Route is api/Ebay/GetData/{UserID},{EbayUserName},{ApiModeID}, with ApiModeID bound from
		/// the ApiMode enum.
		/// </summary>
		[HttpGet("{UserID},{EbayUserName},{ApiModeID}")]
		public async Task<List<string>> GetData(int UserID, string EbayUserName, ApiMode ApiModeID = ApiMode.DownLoadOrders)
		{
			List<string> stringMessage = new List<string>();
			string error = string.Empty;
			string timeZone = string.Empty;
			// The helper fills error and timeZone through ref parameters; a null return means no
			// usable token.
			var welnorexEbay = GetWelnorexEBayToken(UserID, EbayUserName, ref error, ref timeZone);
			if (!object.Equals(welnorexEbay, null))
			{
				var URL = "";

				// Both ends are dates in the user's zone: for a local day D the range runs from
				// D-1 at 00:00 to D+1 at 00:00, written with a literal Z suffix.
				var fromDate = LocalTimeZoneConverter.ConvertToTimeZone(DateTime.Now, timeZone).AddDays(-1).ToString("yyyy-MM-dd");
				// Despite the name, toDate holds the whole "from..to" range string that the task
				// query expects.
				var toDate = fromDate + "T00:00:00.000Z.." + LocalTimeZoneConverter.ConvertToTimeZone(DateTime.Now, timeZone).AddDays(+1).ToString("yyyy-MM-dd") + "T00:00:00.000Z";

				switch (ApiModeID)
				{
					case ApiMode.DownLoadOrders:
						URL = Constants.Ebay.Constants.PROD_ALL_ORDERS_URL;
						break;

					// A report-creation request for LMS_ACTIVE_INVENTORY_REPORT is posted first
					// and its response is ignored; URL then queries tasks of that feed type within
					// the range.
					case ApiMode.DownLoadTaskListings:
						var response = Ebay.PostData(welnorexEbay.OAuthToken, HttpUtility.UrlDecode(Constants.Ebay.Constants.PROD_FEED_CREATE_LISTING_URL), "LMS_ACTIVE_INVENTORY_REPORT", "").Result;
						URL = Constants.Ebay.Constants.PROD_FEED_TASKS_URL("LMS_ACTIVE_INVENTORY_REPORT", toDate);
						break;

					// Trading listings are handled entirely by the service, so this branch returns
					// before the generic GET below.
					case ApiMode.DownLoadTradingListings:
						stringMessage.Add(Ebay.DownloadTradingListing(welnorexEbay, timeZone).Result);
						return stringMessage;
				}



				// If ApiModeID matches no case, URL is still the empty string when it is decoded
				// and requested.
				var httpResponse = Ebay.GetData(welnorexEbay.OAuthToken, HttpUtility.UrlDecode(URL)).Result;

				var body = await httpResponse.Content.ReadAsStringAsync();
				if (!string.IsNullOrEmpty(body))
				{
					// The body is parsed and re-serialized with indentation; xmlString holds JSON
					// text that Newtonsoft then binds to the typed roots.
					JsonElement jsonElement = System.Text.Json.JsonSerializer.Deserialize<JsonElement>(body);
					var option = new JsonSerializerOptions { WriteIndented = true };
					var xmlString = System.Text.Json.JsonSerializer.Serialize(jsonElement, option);
					switch (ApiModeID)
					{
						case ApiMode.DownLoadOrders:
							var xmlObject = JsonConvert.DeserializeObject<OrderRoot>(xmlString);
							stringMessage.Add(Ebay.DownloadOrders(welnorexEbay, xmlObject).Result);
							break;
						case ApiMode.DownLoadTaskListings:

							var taskROOT = JsonConvert.DeserializeObject<TaskRoot>(xmlString);
							// Only the first returned task is used; an empty Tasks list makes this
							// index throw.
							var downloadResultFileAddress = $"sell/feed/v1/task/{taskROOT.Tasks[0].TaskId}/download_result_file";

							#region Rest Client Api

							var restClient = new RestClient(EbayApiBase);
							restClient.Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(welnorexEbay.OAuthToken, "Bearer");

							var request = new RestRequest(downloadResultFileAddress, Method.Get);
							// The response's raw bytes are treated as a zip archive and written to
							// disk below.
							request.AddHeader("Accept-Encoding", "application/gzip");
							request.AddHeader("Accept", "*/*");

							var response = restClient.Execute(request);

							// An unsuccessful download adds nothing, so the returned list may be
							// empty.
							if (response.IsSuccessful)
							{
								byte[] zipStream = response.RawBytes;
								using (MemoryStream ms = new MemoryStream(zipStream))
								{
									// Files go under eBayTaskFile/{EbayUserName}/Listing beside
									// the entry assembly, so each eBay account has its own folder.
									string currentDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
									string targetDirectory = Path.Combine(currentDirectory,
										"eBayTaskFile",
										welnorexEbay.EbayUserName,
										"Listing");

									// Determine whether the directory exists.
									if (!Directory.Exists(targetDirectory))
										Directory.CreateDirectory(targetDirectory);
									else
									{
										// Old contents are removed so that allFiles[0] later
										// refers to the freshly extracted report.
										var targetDirectoryInfo = new DirectoryInfo(targetDirectory);
										targetDirectoryInfo.GetFileSystemInfos().ToList().ForEach(x => { x.Delete(); });
									}
									// The archive is saved, extracted into the same folder and
									// then deleted, leaving only its extracted entries.
									string extractionFilePath = Path.Combine(targetDirectory, "eBayListing.xml.zip");

									using (Stream file = System.IO.File.Create(extractionFilePath))
									{
										CopyStream(ms, file);
									}
									ZipFile.ExtractToDirectory(extractionFilePath, targetDirectory);
									System.IO.File.Delete(extractionFilePath);

									var allFiles = Directory.GetFiles(targetDirectory);
									XmlDocument doc = new XmlDocument();
									// Loads whichever file Directory.GetFiles lists first,
									// expecting the archive to have held a single report.
									doc.Load(allFiles[0]);

									#region Remove <variation> tag

									// Walks the children of the root's first child; every child
									// element named Variations is emptied (RemoveAll drops its
									// children and attributes but keeps the element).
									foreach (XmlNode node in doc.DocumentElement.ChildNodes[0].ChildNodes)
									{
										foreach (XmlNode secondNode in node.ChildNodes)
										{
											if (secondNode.Name == "Variations")
											{
												secondNode.RemoveAll();
											}
										}
									}
									#endregion

									// Clears the folder again before saving the edited document,
									// so it ends up holding only eBayListing.xml.
									var targetDirectoryInfos = new DirectoryInfo(targetDirectory);
									targetDirectoryInfos.GetFileSystemInfos().ToList().ForEach(x => { x.Delete(); });


									doc.Save(Path.Combine(targetDirectory, "eBayListing.xml"));

									//Fetch data from xml and transform it our database

									allFiles = Directory.GetFiles(targetDirectory);
									var xmlString2 = System.IO.File.ReadAllText(allFiles[0]);

									// Strips the declaration, newlines and the namespaced
									// BulkDataExchangeResponses wrapper so the remaining root maps
									// to ActiveInventoryReport; the replacements match exact text,
									// and any difference leaves the wrapper in place.
									xmlString2 = xmlString2.Replace(@"<?xml version=""1.0"" encoding=""UTF-8""?>", "").Replace("\n", "").Replace(@"<BulkDataExchangeResponses xmlns=""urn:ebay:apis:eBLBaseComponents"">", "").Replace(@"</BulkDataExchangeResponses>", "");
									XmlSerializer serializer = new XmlSerializer(typeof(ActiveInventoryReport));
									ActiveInventoryReport resultingMessage;

									using (StringReader reader = new StringReader(xmlString2))
									{
										resultingMessage = (ActiveInventoryReport)serializer.Deserialize(reader);
									}
									stringMessage.Add(Ebay.DownloadListing(welnorexEbay, resultingMessage).Result);
								}
							}
							#endregion
							break;
					}

				}
				// When the body is empty the list comes back with no messages.
				return stringMessage;
			}
			else
			{
				// A null record with no error text means no stored account matched UserID and
				// EbayUserName.
				if (string.IsNullOrWhiteSpace(error))
					stringMessage.Add("User not exist");
				else
					stringMessage.Add(error);
				return stringMessage;
			}
		}
		/// <summary>
		/// Copies in 8192-byte chunks from the input's current position until Read returns 0;
		/// GetData passes a new MemoryStream, which starts at position 0.
		/// </summary>
		public static void CopyStream(Stream input, Stream output)
		{
			byte[] buffer = new byte[8192];

			int bytesRead;
			while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				output.Write(buffer, 0, bytesRead);
			}
		}

		/// <summary>
		/// Actually used for Shipping and Remove Orders From Web App (For Listening item_sold notification)
		/// </summary>
		[HttpPost("{UserID},{EbayUserName}")]
		public JsonResult SyncShippedOrders(int UserID, string EbayUserName)
		{
			// Branches on error alone; when no account is found, error stays empty and the service
			// call is still made.
			string error = string.Empty;
			string timeZone = string.Empty;
			var welnorexEbay = GetWelnorexEBayToken(UserID, EbayUserName, ref error, ref timeZone);
			return (string.IsNullOrEmpty(error)) ? new JsonResult(Ebay.SyncShippedOrders(welnorexEbay).Result) : new JsonResult(error);
		}

		/// <summary>
		/// Update price and quantity of the listing after sold (In webApp)
		/// </summary>
		[HttpPost]
		public JsonResult UpdatePriceAndQuantity(ListingDetail listingDetail)
		{
			string error = string.Empty;
			string timeZone = string.Empty;
			var welnorexEbay = GetWelnorexEBayToken(listingDetail.UserID, listingDetail.EbayUserName, ref error, ref timeZone);
			return (string.IsNullOrEmpty(error)) ? new JsonResult(Ebay.UpdatePriceAndQuantity(welnorexEbay, listingDetail.ListingPriceQuantity).Result) : new JsonResult(error);
		}


		[HttpPost]
		public JsonResult DownloadListingOffers(int UserID, string EbayUserName)
		{
			string error = string.Empty;
			string timeZone = string.Empty;
			var welnorexEbay = GetWelnorexEBayToken(UserID, EbayUserName, ref error, ref timeZone);
			return (string.IsNullOrEmpty(error)) ? new JsonResult(Ebay.DownloadListingOffers(welnorexEbay).Result) : new JsonResult(error);
		}
		#region Private Methods
		/// <summary>
		/// Loads the stored account, sets timeZone from its user and refreshes when the token
		/// expires within five minutes of local now; for example, an expiry of 10:03 with now at
		/// 10:00 gives 10:03 - 10:05 = -2 minutes, which is ≤ 0, so it refreshes.
		/// </summary>
		private WelnorexEbay GetWelnorexEBayToken(int UserID, string EbayUserName, ref string error, ref string timeZone)
		{
			WelnorexEbay welnorexEbay = Ebay.GetUserInfo(UserID, EbayUserName).Result;
			if (!object.Equals(welnorexEbay, null))
			{
				timeZone = Ebay.GetTimeZone(welnorexEbay.UserID).Result;
				// A clone is returned, so edits made by callers or by the refresh do not touch the
				// loaded record.
				var welnorexToken = welnorexEbay.GetClone();
				if (welnorexEbay.OAuthTokenExpiry.Subtract(LocalTimeZoneConverter.ConvertToTimeZone(DateTime.Now, timeZone).AddMinutes(5)).TotalMinutes <= 0)
				{
					WelnorexEbayConfig welnorexEbayConfig = Ebay.GetConfigInfo().Result;
					// The refresh may return null, and that null is passed back to the caller.
					welnorexToken = GetOAuthUserRefreshToken(welnorexEbayConfig, welnorexEbay, ref error);
				}
				return welnorexToken;
			}
			return welnorexEbay;
		}

		private WelnorexEbay GetOAuthUserRefreshToken(WelnorexEbayConfig welnorexEbayConfig, WelnorexEbay welnorexEbay, ref string error)
		{
			var welnorexToken = welnorexEbay.GetClone();
			var result = Ebay.GetOAuthUserRefreshToken(welnorexEbayConfig, welnorexEbay).Result;
			// result.Value is read dynamically and expected to expose Access_Token, Expires_On and
			// Error members.
			if (!object.Equals(result, null) && !string.IsNullOrWhiteSpace(((dynamic)result.Value).Access_Token))
			{
				welnorexToken.OAuthToken = ((dynamic)result.Value).Access_Token;
				// The parsed expiry is stored as-is, with no ConvertToTimeZone step as in
				// PostOAuthUserToken.
				welnorexToken.OAuthTokenExpiry = Convert.ToDateTime(((dynamic)result.Value).Expires_On);

				var addUserToken = Ebay.UpdateInfo(welnorexToken).Result;
				if (addUserToken.Success)
					return welnorexToken;
				// If saving the refreshed token fails, null is returned and error is left as it
				// was.
				return null;
			}

			// On a failed refresh the Error text from the same dynamic value becomes the caller's
			// error message.
			error = ((dynamic)result.Value).Error;
			return null;
		}

		/// <summary>
		/// Predefines SKU, Price, currencyID, Quantity and ItemID columns, then lets
		/// DataTable.ReadXml fill them from the file; any exception returns the table as it stood
		/// at that point.
		/// </summary>
		private DataTable ReadXML(string file)
		{
			DataTable XMLTable = new DataTable("XmlData");
			try
			{
				using (Stream reader = new FileStream(file, FileMode.Open, FileAccess.Read))
				{
					XMLTable.Columns.Add("SKU", typeof(string));
					XMLTable.Columns.Add("Price", typeof(string));
					XMLTable.Columns.Add("currencyID", typeof(string));
					XMLTable.Columns.Add("Quantity", typeof(int));
					XMLTable.Columns.Add("ItemID", typeof(int));
					XMLTable.ReadXml(reader);

					return XMLTable;
				}
			}
			catch (Exception ex)
			{
				return XMLTable;
			}
		}
		#endregion
	}
}
