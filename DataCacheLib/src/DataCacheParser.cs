/*
 * Reads a data cache XML file into a DataCache with forward-only XmlTextReader passes, matching
 * element and attribute names case-insensitively by lowercasing them. Top-level elements are
 * handled as they stream past. Project and customfield elements are cut out whole with
 * ReadOuterXml and parsed again by ParseProject and ParseCustoMField. Users get stable numbers
 * through a side file named after the cache file plus ".userids.xml". That file is read before the
 * cache, matched by user name, and rewritten afterwards whenever new names were numbered. Every
 * reader has its XmlResolver cleared so no external resources are fetched.
 */
namespace DataCacheLib
{
	using System;
	using System.Xml;
	using MirrorPlus.FrameWork.LogManagement;

	public class DataCacheParser
	{
		public DataCacheParser() {}

		/// <summary>
		/// Controls whether user numbers are read from and written to the user id file; it starts
		/// true, and SetUserNumIds sets it to true again.
		/// </summary>
		private bool m_bSetUserNumId = true;

		public void			SetUserNumIds()
		{
			m_bSetUserNumId = true;
		}

		/// <summary>
		/// Reads the user id file into users as name and number pairs and raises maxUserNumber to
		/// the highest number seen. Any failure, including a missing file on first use, is logged
		/// and returns false, leaving whatever was read so far. Parse ignores the result and
		/// continues numbering from there.
		/// </summary>
		private bool LoadUserIdFile( string userFile, ref UserList users, ref int maxUserNumber ) 
		{
			//user file
			System.IO.StreamReader	sr	=	null;
			XmlTextReader trFile = null;

			try 
			{
				sr = new System.IO.StreamReader( userFile );
				trFile = new XmlTextReader(sr);
				trFile.XmlResolver = null;
				while(trFile.Read()) 
				{

					//
					//  Read some more from an input source.
					//    We're only looking for elements and attributes.
					//

					if (trFile.NodeType	==	XmlNodeType.Element)
					{
						// Tag is an element!

						string strTag = trFile.Name.ToLower();
						if (strTag == "user")
						{
							// Create a user
							User u = new User();

							// Now loop through attributes...
							while (trFile.MoveToNextAttribute()) 
							{
								// Extract attribute name
								string strAttrib = trFile.Name.ToLower();
								if (strAttrib == "name")
								{
									// Extract user name
									u.Name = trFile.Value;
								}
								else if (strAttrib == "num")
								{
									// Prefixing "0" lets an empty attribute convert to 0, while
									// "12" becomes "012" and converts to 12.
									u.Number = Convert.ToInt32("0" + trFile.Value);
								}
								if ( u.Number > maxUserNumber )
									maxUserNumber = u.Number;
							}

							// Add user to list.
							users.List.Add(u);  
						}
					}
				}
			}
			catch(Exception e)
			{
				LogManager.Trace("LoadUserIdFile.Parse", e);
				return false;
			}
			finally
			{
				if (trFile != null) trFile.Close();
				if (sr != null) sr.Close();
			}
			return true;
		}

		/// <summary>
		/// Fills dc from the file and returns true, or logs and returns false if the XML cannot be
		/// read, in which case dc may hold a partial cache. The user id file is read first so new
		/// users continue its numbering, and it is rewritten only after the whole cache has parsed.
		/// </summary>
		public bool		Parse(string strFileName, DataCache dc)
		{
			// Opened before the try, so a missing or unreadable file throws out of Parse instead
			// of returning false.
			System.IO.StreamReader	sr	=	new System.IO.StreamReader(strFileName);

			UserList	users = new UserList();
			// Side file keeping user numbers stable between downloads, e.g.
			// "srv_datacachefile.xml.userids.xml".
			string	userIdFile = strFileName+".userids.xml";
			XmlTextWriter w_usersFile = null;
			bool bExtraUsers = false;
			int maxUserNumber = 0;

			if ( m_bSetUserNumId )
			{
				LogManager.Trace("LoadDataCacheFromFile.Parse", TraceCategoryType.DetailedTrace, "Loading userid file", "");
				LoadUserIdFile( userIdFile, ref users, ref maxUserNumber );
			}

			LogManager.Trace("LoadDataCacheFromFile.Parse", TraceCategoryType.DetailedTrace, "Loading cache", "");
			XmlTextReader trFile = new XmlTextReader(sr);
			trFile.XmlResolver = null;
			// Set after ReadOuterXml, which already leaves the reader on the node following the
			// element; skipping the next Read keeps that node from being passed over.
			bool	bSkipRead	=	false;
			try
			{
				while(bSkipRead || trFile.Read()) 
				{
					bSkipRead	=	false;
					//
					//  Read some more from an input source.
					//    We're only looking for elements and attributes.
					//

					if (trFile.NodeType	==	XmlNodeType.Element)
					{
						// Tag is an element!
						string	strTag	=	trFile.Name.ToLower();
						if (strTag	==	"datacache")
						{
							// Found a DataCache element!
							// Pick up the @version attribute if it is
							// there
							while (trFile.MoveToNextAttribute()) 
							{
								if(trFile.Name.ToLower()	==	"version")
								{
									// Only the version attribute is used; any others on datacache
									// are ignored.
									dc.Version	=	trFile.Value;
								}
							}
						} 
						//
						//  We'll just brute-force extract the user data we need
						//   from the XML, and will not do things like attempt to
						//   validate the xml.
						//
						else if (strTag	==	"user")
						{
							// Create a user
							User	u	=	new
								User();

							// Now loop through attributes...
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								if (strAttrib	==	"name")
								{
									// Extract user name
									u.Name	=	trFile.Value;
								}
								else if	(strAttrib	==	"pin")
								{
									// Extract pin
									u.Pin	=	trFile.Value;
								}
								else if	(strAttrib	==	"pwd")
								{
									// Extract password
									u.Password	=	trFile.Value;
								}
								else if	(strAttrib	==	"cardid")
								{
									// Extract card id
									u.CardID	=	trFile.Value;
								}
								else if	(strAttrib	==	"email")
								{
									// Extract email
									u.Email	=	trFile.Value;
								}
								else if	(strAttrib	==	"dctrl")
								{
									// Extract device permission
									u.DevicePermission	=	Convert.ToInt32("0" + trFile.Value);
								}
							}
							// Users are matched to the id file by name, ignoring case. With
							// alpha=1 and beta=4 on file, maxUserNumber is 4, so alpha keeps 1 and
							// a new name gamma gets 5 and is added to the id list to be saved.
							User previousUser = users.ByName( u.Name );
							if ( previousUser == null )
							{
								u.Number = ++maxUserNumber;
								users.List.Add(u);  
								bExtraUsers = true;
							}
							else
							{
								u.Number = previousUser.Number;
							}
							// Add user to list.
							dc.Users.List.Add(u);  
						}
						else if	(strTag	==	"project")
						{
							Project	p	=	new	Project();

							// ReadOuterXml returns the whole project element with its nested
							// phases and moves past it. ParseProject reads that copy, and its
							// result is not checked, so the project is added with whatever was
							// read.
							string	strProjectXml	=	trFile.ReadOuterXml();
							bSkipRead	=	true;

							// Parsing within a FileStream is not good...
							ParseProject(strProjectXml, p);

							// Add project to list.
							dc.Projects.List.Add(p);  
						}
						else if	(strTag	==	"billcode")
						{
							BillingCode	bc	=	new	BillingCode();

							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								switch (strAttrib)
								{
									// Attributes other than id and name are ignored.
									case "id":
										bc.ID	=	strValue;
										break;
									case "name":
										bc.Name	=	strValue;
										break;
							
								}
							}
							// Add bc to list.
							dc.BillingCodes.List.Add(bc);  
						}
						else if	(strTag	==	"noteslist")
						{
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								// Only the default attribute is read; a later noteslist element
								// overwrites it.
								if (strAttrib	==	"default")
								{
									// Extract default note
									dc.Notes.Default	=	strValue;
								}
							}
						}
						else if	(strTag	==	"note")
						{
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								// Each note element contributes its name attribute text;
								// duplicates are kept.
								if (strAttrib	==	"name")
								{
									// Add note to list.
									dc.Notes.List.Add(strValue);  
								}
							}
						}
						else if	(strTag	==	"bpdisplayoption")
						{
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								// Attribute names map onto BPDisplayOptions fields, with bccode
								// filling Display_BillingCode; unknown names are ignored.
								switch (strAttrib)
								{
									case "project":
										dc.BPDisplayOptions.Display_Project	=	strValue;
										break;
									
									case "phase":
										dc.BPDisplayOptions.Display_Phase	=	strValue;
										break;
									
									case "bccode":
										dc.BPDisplayOptions.Display_BillingCode	=	strValue;
										break;
									
									case "media":
										dc.BPDisplayOptions.Display_Media	=	strValue;
										break;
									
									case "notes":
										dc.BPDisplayOptions.Display_Notes	=	strValue;
										break;
									
									case "user":
										dc.BPDisplayOptions.Display_User	=	strValue;
										break;
									
									case "pin":
										dc.BPDisplayOptions.Display_PIN	=	strValue;
										break;
									
								}
							}
						}
						else if (strTag == "customfield")
						{
							CustomField	cf = new CustomField();
							string strCustomFieldXml = trFile.ReadOuterXml();
							// Same skip-read reasoning as for project: the reader already sits
							// past the custom field element.
							bSkipRead = true;
							ParseCustoMField(strCustomFieldXml, cf);
							dc.CustomFields.List.Add(cf);
						}
					}
				} // while
			} // try
			catch (Exception e)
			{
				LogManager.Trace("DataCacheParser.Parse", e);
				// Returns before the user id file is written, so numbers assigned during a failed
				// parse are not saved.
				return false; 
			}// catch()
			finally
			{
				trFile.Close();
				sr.Close();
			}
			LogManager.Trace("LoadDataCacheFromFile.Parse", TraceCategoryType.DetailedTrace, "cache read complete", "");

			if ( m_bSetUserNumId )
			{
				if ( bExtraUsers )
				{
					try
					{
						LogManager.Trace("LoadDataCacheFromFile.Parse", TraceCategoryType.DetailedTrace, "saving userid file", "");
						// Rewrites the whole file from the merged list, old and new entries alike,
						// as a users root holding one user element per line with name and num. A
						// write failure is only logged, and Parse still returns true.
						w_usersFile = new XmlTextWriter(userIdFile, System.Text.Encoding.UTF8);
						w_usersFile.WriteStartDocument();
						w_usersFile.WriteStartElement( "users" );
						w_usersFile.WriteWhitespace( "\n" );
						foreach ( User user in users.List )
						{
							w_usersFile.WriteStartElement( "user" );
							w_usersFile.WriteAttributeString("name",user.Name );
							w_usersFile.WriteAttributeString("num",Convert.ToString(user.Number));
							w_usersFile.WriteEndElement();	
							w_usersFile.WriteWhitespace( "\n" );
						}
						w_usersFile.WriteEndElement();	
						w_usersFile.WriteEndDocument();
					}
					catch (Exception e)
					{
						LogManager.Trace("DataCacheParser.Parse", e);
					}
					finally
					{
						if ( w_usersFile != null) w_usersFile.Close();
					}
					LogManager.Trace("LoadDataCacheFromFile.Parse", TraceCategoryType.DetailedTrace, "userid file saved", "");
				}
			}
			return true;
		}
		//
		//  This is an example for showing how to nest the parsing
		//   process.  We'll read in a single project, pass that XML
		//   to this routine, and have it nest in to get the project
		//   name / phase stuff
		//

		private bool		ParseProject(string xmlProjectxml, Project p)
		{
			// Reparses one project's outer XML from a string. Attributes of the project element
			// set p's fields, and every phase element at any depth is appended to p.Phases in
			// document order. Returns false on malformed XML, keeping what was read so far.
			System.IO.StringReader	sr	=	new
				System.IO.StringReader(xmlProjectxml);

			// Create an input stream
			XmlTextReader trFile = new XmlTextReader(sr);
			trFile.XmlResolver = null;

			// Extract phase list
			try
			{
				while(trFile.Read()) 
				{

					//
					//  Read some more from an input source.
					//    We're only looking for elements and attributes.
					//

					if (trFile.NodeType	==	XmlNodeType.Element)
					{
						// Tag is an element!

						string	strTag	=	trFile.Name.ToLower();
						if (strTag	==	"project")
						{
							// Now loop through attributes...
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								switch (strAttrib)
								{
									// Only a flags value of exactly "1" locks the bill code; any
									// other value, including "01", clears it.
									case "flags":
										if ( strValue == "1" )
											p.LockBillcode = true;
										else 	
											p.LockBillcode = false;
										break;
									case "number":
										p.Number = strValue;
										break;
									
									case "name":
										p.Name	=	strValue;
										break;
									
									case "def_phase":
										p.DefaultPhase	=	strValue;
										break;
									
									case "def_billcode":
										p.DefaultBillCodeID	=	strValue;
										break;
									
								}
							}
						}
						else if	(strTag	==	"phase")
						{
							// Create a phase
							Phase	ph	=	new
								Phase();

							// Now loop through attributes...
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	strAttrib	=	trFile.Name.ToLower();
								string	strValue	=	trFile.Value;

								switch (strAttrib)
								{
									case "number":
										ph.Number	=	strValue;
										break;
									
									case "name":
										ph.Name	=	strValue;
										break;
									
								}
							}

							// Add phase to list.
							p.Phases.List.Add(ph);  
						}
					}
				} // while
				return	true;
			} // try
			catch (Exception)
			{
				return false; 
			}// catch()
			finally
			{
				trFile.Close();
			}
		}

		/// <summary>
		/// Same approach for one customfield element: its attributes set cf, and each data element
		/// below it becomes a CustomFieldValue appended to cf.Values.
		/// </summary>
		private bool		ParseCustoMField(string xml, CustomField cf)
		{
			System.IO.StringReader	sr = new System.IO.StringReader(xml);

			// Create an input stream
			XmlTextReader trFile = new XmlTextReader(sr);
			trFile.XmlResolver = null;

			// Extract value list
			try
			{
				while(trFile.Read()) 
				{

					//
					//  Read some more from an input source.
					//    We're only looking for elements and attributes.
					//

					if (trFile.NodeType	==	XmlNodeType.Element)
					{
						// Tag is an element!
						string tagName = trFile.Name.ToLower();

						if (tagName == "customfield")
						{
							// Now loop through attributes...
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string attribName = trFile.Name.ToLower();
								string attribValue = trFile.Value;

								switch (attribName)
								{
									case "code":
										cf.Code = attribValue;
										break;
									
									case "name":
										cf.Name	= attribValue;
										break;
									
									case "display":
										cf.Display	= attribValue;
										break;
									
									case "depends":
										cf.Depends =  attribValue;
										break;
									
									case "type":
										cf.Type = attribValue;
										break;
									
									case "required":
										cf.Required	= attribValue;
										break;
									
									case "sorting":
										cf.Sorting = attribValue;
										break;
									
								}
							}
						}// if "customfield"
						else if	(tagName == "data")
						{
							// Create a value
							CustomFieldValue v = new CustomFieldValue();

							// Now loop through attributes...
							while	(trFile.MoveToNextAttribute())	{
								// Extract attribute name
								string	attribName	= trFile.Name.ToLower();
								string	attribValue	= trFile.Value;

								switch (attribName)
								{
									case "key":
										v.Key = attribValue;
										break;
									case "parentkey":
										v.ParentKey	= attribValue;
										break;
									case "value":
										v.Value	= attribValue;
										break;
									case "desc":
										v.Description	= attribValue;
										break;
									case "isdefault":
										// Only "1" marks a value as default; several values marked
										// this way are all kept as read.
										if ( attribValue == "1" )
											v.IsDefault = true;
										else 	
											v.IsDefault = false;
										break;

								}
							}

							// Add value to list.
							cf.Values.List.Add(v);  
						}// "data"
					}
				} // while
				return	true;
			} // try
			catch (Exception)
			{
				// Malformed XML ends here with false; values already appended stay in cf.
				return false; 
			}// catch()
			finally
			{
				trFile.Close();
			}
		}
	}
}
