/*
 * Turns each OwnershipRightDetail element under a person into barcode image files and records them
 * as XML text. MakeAllBcd fixes the element name and hands off to MakeBcd, which numbers the
 * matching elements and, for each one, calls GenerateBarcodeFormular for FormularA, FormularB and
 * FormularC in that order. For every formular child, the whole person element is run through the
 * inherited Xslt with parameters from GetXsltArgumentList, and the output is compressed and saved
 * as one or more images in outputDir. Each step appends to the inherited barcodeImageInfos string,
 * so the order of these calls is the order of its entries.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Collections;
using System.Drawing.Imaging;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
using Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220;

namespace Brirelio.Elm.Viewgen.Plugin.Report.OwnershipRightDetail.sd20200220
{
	public class ORDBarcodeGenerator : Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGenerator
	{
		#region public methods

		/// <summary>
		/// generates barcodes for all ownership right details defined in
		/// the XmlElement given.
		/// </summary>
		/// <param name="person">Person to generate barcode for.</param>
		/// <param name="personIndex">Nth Person in person.ParentNode.</param>
		/// <param name="verbose">verbose state.</param>
		/// <param name="vd">ViewgenDocument from which the XmlElement has been derived.</param>
		protected override void MakeAllBcd(XmlElement person, int personIndex, bool verbose, ViewgenDocument vd, String outputDir, string filePrefix, ImageFormat imageFormat)
		{			
			// Only elements named OwnershipRightDetail are processed, and this style string also
			// becomes part of every file name built in MakeBcd.
			this.MakeBcd(person, personIndex, verbose, vd, "OwnershipRightDetail", outputDir, filePrefix, imageFormat);
		}

		/// <summary>
		/// generates barcodes for style defined in the XmlElement given.
		/// </summary>
		/// <param name="person">Person to generate barcode for.</param>
		/// <param name="personIndex">Nth Person in person.ParentNode.</param>
		/// <param name="verbose">verbose state.</param>
		/// <param name="vd">ViewgenDocument from which the XmlElement has been derived.</param>
		protected override void MakeBcd(XmlElement person, int personIndex,
			bool verbose, ViewgenDocument vd, String style,
			String outputDir, string filePrefix, ImageFormat imageFormat)
		{
			String SdNS = sdNamespace;
			// GetElementsByTagName searches all descendants of the person in document order, so
			// taxIndex follows that order, starting at 1.
			XmlNodeList taxNodeL = person.GetElementsByTagName(style, SdNS);
			String personBase = GetPersonBase(person, personIndex);
			int taxIndex = 1;

			foreach (XmlNode tax in taxNodeL)
			{
				// For example, prefix "out" and taxIndex 2 give "out_" + the person base +
				// "OwnershipRightDetail2"; GenerateBarcodeFormular then appends the formular name
				// and its own counter.
				String baseFileName = filePrefix + "_" + personBase + style + taxIndex.ToString();
				this.GenerateBarcodeFormular(person, personIndex, tax, taxIndex, vd, outputDir, "FormularA", baseFileName, imageFormat, verbose);
				this.GenerateBarcodeFormular(person, personIndex, tax, taxIndex, vd, outputDir, "FormularB", baseFileName, imageFormat, verbose);
				this.GenerateBarcodeFormular(person, personIndex, tax, taxIndex, vd, outputDir, "FormularC", baseFileName, imageFormat, verbose);
				taxIndex ++;
			}
		}

		private void GenerateBarcodeFormular(XmlElement person, int personIndex, XmlNode taxNode ,int taxIndex ,ViewgenDocument vd, String outputDir, string formularName, string baseFileName, ImageFormat imageFormat, bool verbose)
		{
			int count = 1;
			// count numbers the formular children of one name from 1; it becomes the ORDIndex
			// stylesheet parameter and the name suffix, e.g. FormularA1, FormularA2.
			foreach(XmlNode formularNode in taxNode.GetChildNodesByName(formularName))
			{
				string formularBaseFileName = baseFileName+formularName+count.ToString();

				barcodeImageInfos += "<BarcodeImageInfo name=\"" + formularBaseFileName + "\">";
				// formularName is passed as the style argument, so the stylesheet receives it as
				// BarcodeType, and ORDIndex tells it which child of that name to encode.
				XsltArgumentList argsL = GetXsltArgumentList(vd, taxNode, formularName, taxIndex, verbose);
				argsL.AddParam("ORDIndex", string.Empty, count);
	
				Byte[] codedData;
				using (MemoryStream ms = new MemoryStream())
				{
					// The stylesheet input is the whole person element, re-read from its OuterXml,
					// so which detail and formular get encoded is told to it through the
					// parameters.
					Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), argsL, ms);
					ms.Flush();
					codedData = Brirelio.Elm.Viewgen.Plugin.Barcode.basis.BarcodeGenerator.Compress(ms.ToArray(), 3);
				}

				if (codedData != null &&  codedData.Length > 0)
				{
					String fileName;
					// One BarcodeID is shared by the empty barcode and every part image of this
					// formular node.
					BarcodeID barcodeID = new BarcodeID();
					String emptyFileName = "BC" + barcodeID.ToString() + "." + imageFormat.ToString();
					// An image with no payload and part numbers 0 of 0 is saved first, named from
					// the ID, and listed as EmptyBarcode.
					Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGenerator.CreateBarcodeImage(new Byte[0], 0, 0, barcodeID).Save(outputDir + "/" + emptyFileName);
					barcodeImageInfos += "<EmptyBarcode>" + emptyFileName + "</EmptyBarcode>";
				
					// Up to 1000 compressed bytes fit in one image, numbered 1 of 1 with suffix
					// _b01, e.g. ...FormularA1_b01.Png for ImageFormat.Png.
					if (codedData.Length <= 1000)
					{
						fileName = formularBaseFileName + "_b01." + imageFormat.ToString();
						Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGenerator.CreateBarcodeImage(codedData, 1, 1, barcodeID).Save(outputDir + System.IO.Path.DirectorySeparatorChar + fileName);
						barcodeImageInfos += "<Anzahl>1</Anzahl>";
						barcodeImageInfos += "<BarcodeID>" + barcodeID.ToString() + "</BarcodeID>";
						barcodeImageInfos += "<BarcodeFileNames><Filename id=\"1\">" + fileName + "</Filename>";
						// Contains is case-sensitive, so of the three names only FormularA
						// matches; its single image gets an extra empty image _b02, numbered 2 of
						// 2, listed as Filename id 2.
						if(formularName.Contains("A"))
						{
							fileName = formularBaseFileName + "_b02." + imageFormat.ToString();
							Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGenerator.CreateBarcodeImage(new Byte[0], 2, 2, barcodeID).Save(outputDir + System.IO.Path.DirectorySeparatorChar + fileName);
							barcodeImageInfos += "<Filename id=\"2\">" + fileName + "</Filename>";
						}
						barcodeImageInfos += "</BarcodeFileNames>";
					}
					else
					{
						// Larger data is split by SplitBarcodeData; each piece becomes one image
						// numbered i of Count, and Anzahl carries that piece count.
						ArrayList splittedCodedData = SplitBarcodeData(codedData);
						int barCodeNumber = 1;
						barcodeImageInfos += "<Anzahl>" + splittedCodedData.Count.ToString() + "</Anzahl>";
						barcodeImageInfos += "<BarcodeID>" + barcodeID.ToString() + "</BarcodeID>";
						barcodeImageInfos += "<BarcodeFileNames>";
						for (int i = 0; i < splittedCodedData.Count; i++)
						{
							Byte[] barData = (Byte[])splittedCodedData[i];
						
							// Bei 2-stelligen Nummern die im Filename von Hand eingefügten '0' entfernen
							if (barCodeNumber < 10)
							{
								fileName = formularBaseFileName + "_b0" + barCodeNumber.ToString() + "." + imageFormat.ToString();
							}
							else
							{
								fileName = formularBaseFileName + "_b" + barCodeNumber.ToString() + "." + imageFormat.ToString();
							}                 
          
							Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220.BarcodeGenerator.CreateBarcodeImage(barData, barCodeNumber, splittedCodedData.Count, barcodeID).Save(outputDir + System.IO.Path.DirectorySeparatorChar + fileName);
							barcodeImageInfos += "<Filename id=\"" + barCodeNumber.ToString() + "\">" + fileName + "</Filename>";
							barCodeNumber ++ ;
						}
						barcodeImageInfos += "</BarcodeFileNames>";
					}
					count++;
					barcodeImageInfos += "</BarcodeImageInfo>";
				}        
			}					
		}

		// Initialise aditional ArgumentList for the general xsl code
		protected override XsltArgumentList GetXsltArgumentList(ViewgenDocument vd, XmlNode taxNode, String style, int taxIndex, bool verbose)
		{
			// Fresh parameters are built on each call, all in the empty namespace; TaxIndex is the
			// 1-based position from MakeBcd, and SysV and SID are fixed strings.
			XsltArgumentList argsL = new XsltArgumentList();
			argsL.AddParam("TaxIndex", string.Empty, taxIndex);
			argsL.AddParam("BarcodeType", string.Empty, style);
			argsL.AddParam("SysV", string.Empty, "001");
			argsL.AddParam("SID", string.Empty, "000");
			argsL.AddParam("verbose", string.Empty, verbose.ToString());
	  
			XmlElement mFirma = vd.GetCompany();    
			String SdNS = vd.GetVersion.GetSalaryDeclarationNS();           
			// Company fields come from the first CompanyDescription under the company element, in
			// the salary-declaration namespace of the document's version.
			XmlElement firmaDesc = (XmlElement)mFirma.GetElementsByTagName("CompanyDescription", SdNS).Item(0);
          
			argsL.AddParam("Hrrc", string.Empty, firmaDesc.GetNodeByNodeName("HR-RC-Name").GetTextContentOfNode());
			argsL.AddParam("Zip", string.Empty, firmaDesc.GetNodeByNodeName("ZIP-Code").GetTextContentOfNode());
			argsL.AddParam("CLCompany", string.Empty, firmaDesc.GetNodeByNodeName("ComplementaryLine").GetTextContentOfNode());

			// ContactPerson is looked up under the first GeneralSalaryDeclarationDescription; when
			// it is absent, ContactPerson and ContactPhone are not added, while the address fields
			// below still come from the company description.
			XmlNode contactNode = ((XmlElement)vd.GetElementsByTagName("GeneralSalaryDeclarationDescription", SdNS)[0]).GetNodeByNodeName("ContactPerson");
		
			if (contactNode != null)
			{
				argsL.AddParam("ContactPerson", string.Empty, contactNode.GetNodeByNodeName("Name").GetTextContentOfNode());
				argsL.AddParam("ContactPhone", string.Empty, contactNode.GetNodeByNodeName("PhoneNumber").GetTextContentOfNode());
			}
		
			argsL.AddParam("ContactStreet", string.Empty, firmaDesc.GetNodeByNodeName("Street").GetTextContentOfNode());
			argsL.AddParam("ContactPostbox", string.Empty, firmaDesc.GetNodeByNodeName("Postbox").GetTextContentOfNode());
			argsL.AddParam("ContactLocalitiy", string.Empty, firmaDesc.GetNodeByNodeName("Localitiy").GetTextContentOfNode());
			argsL.AddParam("ContactCity", string.Empty, firmaDesc.GetNodeByNodeName("City").GetTextContentOfNode());
			argsL.AddParam("ContactCountry", string.Empty, firmaDesc.GetNodeByNodeName("Country").GetTextContentOfNode());
			argsL.AddParam("Uid", string.Empty, this.GetUidBfs(firmaDesc));

			return argsL;
		}

		#endregion
	}
}
