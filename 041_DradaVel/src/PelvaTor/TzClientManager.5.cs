/*
 * Client-side request methods for transactions, invoices and manual payments. Each method that
 * builds a query puts one or more named DataTables into a TzQuery's DataSet and sends it through
 * ProcessQuery. On an OK result it refills the caller's entity, or a shared list (invoiceList,
 * manualPaymentList), from the tables named in the response. The server's TzCommandError is passed
 * back unchanged, and any exception becomes SystemFault after being handed to OnExceptionCatched.
 * Saves and deletes reset the balance cache when AutoResetBalanceCache is set. Deletes run a loop
 * that may ask the user, through a Windows Forms message box, to confirm a refused delete, and
 * then resend it once with warnings off.
 */
using System;
using System.Data;
using System.Collections.Generic;

using IxtaVik;
using DradaVel;

namespace PelvaTor
{
	// ***********************************************************
	/// <summary>
	/// 
	/// TzClientManager
	/// 
	/// </summary>
	// ***********************************************************
	public partial class TzClientManager : TzBaseClientManager
	{
		#region Transactions

		// =======================================================
		/// <summary>
		/// LoadTransactionByPosting
		/// </summary>
		// =======================================================
		public TzCommandError LoadTransactionByPosting(IPosting posting,
													   out ITransaction transaction)
		{
			// Only the ID is set before loading. The instance reaches the caller before
			// LoadTransaction runs, so the out value is assigned even when the load fails, and it
			// is the same object that LoadTransaction fills.
			Transaction tempTransaction = new Transaction();
			tempTransaction.ID = posting.TransactionFID;

			transaction = tempTransaction;

			return LoadTransaction(tempTransaction);
		}

		// =======================================================
		/// <summary>
		/// SaveTransaction
		/// </summary>
		// =======================================================
		public TzCommandError SaveTransaction(Transaction transaction)
		{
			TzCommandError commandError = TzCommandError.OK;

			// Any exception while building, sending or reading the query, such as an absent
			// response table, goes to OnExceptionCatched and is returned as SystemFault instead of
			// propagating.
			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.SaveTransaction))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					DataTable dt_Transaction = transaction.ExportToDataTable();
					// The request carries two tables: the transaction itself, then all of its
					// postings in one table built from the Posting schema.
					query1.DS.Tables.Add(dt_Transaction);

					DataTable dt_Posting = new Posting().CreateTableSchema();
					// Client numbering is decided from the first posting alone. If its index is 0,
					// every posting is renumbered 1, 2, 3 in list order; otherwise all indexes are
					// sent as they are. An empty list sends an empty posting table.
					bool isClientNumbering = transaction.Postings.Count > 0 && transaction.Postings[0].PostingIndex == 0;
					int postingIndex = 0;

					foreach (Posting posting in transaction.Postings)
					{
						if (isClientNumbering)
							posting.PostingIndex = ++postingIndex;

						// Each posting gets the transaction's current ID before export, so a
						// posting added without a foreign key still reaches the server linked to
						// this transaction.
						posting.TransactionFID = transaction.ID;
						posting.ExportToDataRow(dt_Posting);
					}

					query1.DS.Tables.Add(dt_Posting);

					// The response is a separate query that is disposed with this block, so its
					// tables are read only inside it.
					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						// On any result other than OK, the transaction object keeps what was sent,
						// including any posting indexes assigned above.
						if (commandError == TzCommandError.OK)
						{
							//---------------------------------------------------
							// reset balances
							//---------------------------------------------------
							if (AutoResetBalanceCache)
								ResetBalancesCache();

							//---------------------------------------------------
							// update default fiscal year if posted into 2nd FY
							//---------------------------------------------------
							FillDefaultsFromUserFiscalYear(query2.DS);
							
							// reset and import transaction
							dt_Transaction = query2.DS.Tables["Transaction"];
							dt_Posting = query2.DS.Tables["Posting"];

							// The transaction is reset and refilled from the first Transaction row
							// and every Posting row of the response, so values returned by the
							// server replace the ones sent. The postings added here are new
							// objects built from the response rows.
							transaction.Reset();
							transaction.Import(dt_Transaction.Rows[0]);

							foreach (DataRow row in dt_Posting.Rows)
							{
								Posting posting = new Posting();
								posting.Import(row);
								transaction.Postings.Add(posting);
							}

                            //---------------------------------------------------
                            // refresh number range
                            //---------------------------------------------------
                            RefreshNumRange(query2);
                        }
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.SaveTransaction", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// DeleteTransaction
		/// </summary>
		// =======================================================
		public TzCommandError DeleteTransaction(Transaction transaction)
		{
			// A single delete is wrapped in a one-element list, so it takes the same path as a
			// bulk delete, including the reset of the object on success.
			DataRowList<Transaction> transactions = new DataRowList<Transaction>();
			transactions.Add(transaction);

			return DeleteTransactions(transactions);
		}

		// =======================================================
		/// <summary>
		/// DeleteTransactions
		/// </summary>
		// =======================================================
		public TzCommandError DeleteTransactions(List<Guid> transactionIDs, DataTable dt_Settings)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.DeleteTransaction))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					DataTable dt_Transactions = new DataTable("Transaction");
					// Each ID becomes one row of a single-column table. An empty ID list sends a
					// table with no rows.
					dt_Transactions.Columns.Add("transactionID", typeof(Guid));

					foreach (Guid transactionID in transactionIDs)
					{
						DataRow row = dt_Transactions.NewRow();
						row["transactionID"] = transactionID;
						dt_Transactions.Rows.Add(row);
					}

					query1.DS.Tables.Add(dt_Transactions);

					// Without caller settings, a one-row Settings table is made here. A caller's
					// table must already hold at least one row, because row 0 is written below; an
					// empty table throws and the method returns SystemFault.
					if (dt_Settings == null)
					{
						dt_Settings = new DataTable("Settings");
						DataRow row = dt_Settings.NewRow();
						dt_Settings.Rows.Add(row);
					}

					// A caller's table that already belongs to another DataSet cannot be added
					// here: DataTableCollection.Add throws and the method returns SystemFault.
					query1.DS.Tables.Add(dt_Settings);

					if (!dt_Settings.Columns.Contains("withWarning"))
						dt_Settings.Columns.Add("withWarning", typeof(bool));

					bool retryNextTime = false;
					// Warnings are requested only for the PelvaTor application running with a GUI.
					// withWarning and initialWithWarning start equal and are cleared together
					// after the first pass, so the confirmation step below runs at most once.
					bool withWarning = TzTypesSettings.IsPelvaTorApplication(appID) && withGUI;
					bool initialWithWarning = withWarning;
					dt_Settings.Rows[0]["withWarning"] = withWarning;

					do
					{
						retryNextTime = false;

						// The same request query is resent on every pass. Only row 0 of the
						// settings table changes between passes.
						using (TzQuery query2 = ProcessQuery(query1, false))
						{
							//---------------------------------------------------
							// analyze response
							//---------------------------------------------------
							commandError = query2.Result;

							// The balance cache is reset on an OK result whether or not a
							// confirmation step follows.
							if (commandError == TzCommandError.OK)
							{
								//---------------------------------------------------
								// reset balances
								//---------------------------------------------------
								if (AutoResetBalanceCache)
									ResetBalancesCache();
							}

							// First-pass trace with warnings on: the server answers
							// FiscalYearClosed, and the flag is cleared both in row 0 and locally.
							// The user is asked; Yes sends the request again with withWarning
							// false, while No returns FiscalYearClosed at once. Any other result
							// leaves dialogResult at None and falls through to event generation.
							if (withWarning && initialWithWarning)
							{
								dt_Settings.Rows[0]["withWarning"] = withWarning = initialWithWarning = false;

								System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;

								if (commandError == TzCommandError.FiscalYearClosed) // 1507
								{
									// The prompts are Yes/No with the second button, No, as the
									// default, so accepting the default keeps the server's refusal
									// for this case.
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(520110, "Fiscal Year closed.{x}Do you really want to delete transaction(s)?"),
										TzLocalization.CreateText(520110, "Delete transaction(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);
								}
								else if (commandError == TzCommandError.DateNotWithinPostingRange) // 6018
								{
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(520112, "Date is beyond the range Post From/Until.{x}Do you really want to delete transaction(s)?"),
										TzLocalization.CreateText(520112, "Delete transaction(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);
								}
								else if (commandError == TzCommandError.CannotDeleteTransactionWithXMLDoc) // 6063
								{
									// For a linked document either answer leads to a retry. Row 0
									// gains a delLinkedDoc flag holding the answer, and continue
									// skips event generation for this pass.
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(520116, "There is a document linked to transaction.{x} Do you want to remove it?"),
										TzLocalization.CreateText(520116, "Delete transaction(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);

									// create setting if required
									if (!dt_Settings.Columns.Contains("delLinkedDoc"))
										dt_Settings.Columns.Add("delLinkedDoc", typeof(bool));

									dt_Settings.Rows[0]["delLinkedDoc"] = dialogResult == System.Windows.Forms.DialogResult.Yes;
									retryNextTime = true;
									// In a do-while, continue jumps to the while test, which sees
									// retryNextTime true and starts the second pass.
									continue;
								}

								// A Yes after a fiscal-year or posting-range refusal retries with
								// warnings off. As above, continue means this pass generates no
								// events.
								if (dialogResult == System.Windows.Forms.DialogResult.Yes)
								{
									retryNextTime = true;
									continue;
								}
								else if (dialogResult == System.Windows.Forms.DialogResult.No)
									return commandError;
							}

							//---------------------------------------------------
							// Generate Events and send it to clients
							//---------------------------------------------------
							if (TzTypesSettings.IsPelvaTorApplication(appID))
								GenerateEvents(query2);
						}

					} while (retryNextTime);
				}

				// The result of the last pass is returned, so a confirmed retry that succeeds
				// reports OK.
				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.DeleteTransactions", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// DeleteTransactions
		/// </summary>
		// =======================================================
		public TzCommandError DeleteTransactions(DataRowList<Transaction> transactions)
		{
			// Only the IDs are sent. The objects are reset only after an OK result, so on any
			// error they keep their loaded state.
			List<Guid> transactionIDs = new List<Guid>();

			foreach (Transaction transaction in transactions)
				transactionIDs.Add(transaction.ID);

			// Passing null settings makes the bulk delete build its own one-row Settings table.
			TzCommandError commandError = DeleteTransactions(transactionIDs, null);

			if (commandError == TzCommandError.OK)
			{
				foreach (Transaction transaction in transactions)
					transaction.Reset();
			}

			return commandError;
		}

		// =======================================================
		/// <summary>
		/// FindTransaction
		/// </summary>
		// =======================================================
		public TzCommandError FindTransaction(int docNum, out Transaction transaction)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				// A fresh Transaction is created before the request, so on a non-OK result the
				// caller gets this empty object rather than null. Only an exception sets it to
				// null.
				transaction = new Transaction();

				using (TzQuery query1 = new TzQuery(this, TzCommand.FindTransaction))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					DataTable dt_Transaction = new DataTable("Transaction");
					// The lookup sends only the document number, as a one-row table.
					dt_Transaction.Columns.Add("docNum", typeof(int));

					DataRow row1 = dt_Transaction.NewRow();
					row1["docNum"] = docNum;

					dt_Transaction.Rows.Add(row1);
					query1.DS.Tables.Add(dt_Transaction);

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							// import transaction
							dt_Transaction = query2.DS.Tables["Transaction"];
							// Both response tables are required on OK. An absent table or an empty
							// Transaction table throws, and the catch returns SystemFault with the
							// out value set to null.
							DataTable dt_Posting = query2.DS.Tables["Posting"];

							transaction.Reset();
							transaction.Import(dt_Transaction.Rows[0]);

							foreach (DataRow row2 in dt_Posting.Rows)
							{
								Posting posting = new Posting();
								posting.Import(row2);
								transaction.Postings.Add(posting);
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// The out parameter must be assigned on every path, so the exception path sets it
				// to null.
				transaction = null;

				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.FindTransaction", ex);

				return TzCommandError.SystemFault;
			}
		}

		#endregion

		#region Invoices

		// =======================================================
		/// <summary>
		/// LoadInvoices
		/// </summary>
		// =======================================================
		public TzCommandError LoadInvoices()
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				// The command is sent with no request tables.
				using (TzQuery query1 = new TzQuery(this, TzCommand.LoadInvoices))
				{
					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							DataTable dt_Invoice = query2.DS.Tables["Invoice"];

							// invoiceList is a shared field that is cleared only after an OK
							// result, so a failed load keeps the previous list. On success it
							// holds exactly the rows of the response.
							invoiceList.Clear();

							foreach (DataRow row in dt_Invoice.Rows)
							{
								Invoice invoice = new Invoice();
								invoice.Import(row);
								invoiceList.Add(invoice);
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.LoadInvoices", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// LoadInvoicesByValueDate
		/// </summary>
		// =======================================================
		public TzCommandError LoadInvoicesByValueDate(DateTime valueDate, bool debtorOrCreditor, bool onlyOpen)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.LoadInvoicesByValueDate))
				{
					// The filter is one row in an InvoiceFilter table; openStatus and
					// personRoleFID are always sent.
					DataTable dt = query1.DS.Tables.Add("InvoiceFilter");
					dt.Columns.Add("openStatus", typeof(int));
					dt.Columns.Add("personRoleFID", typeof(int));

					// DateTime.MinValue means no date: the DiscDate column is then left out of the
					// table entirely instead of being sent empty.
					if (valueDate != DateTime.MinValue)
						dt.Columns.Add("DiscDate", typeof(DateTime));

					dt.Rows.Add(dt.NewRow());

					if (onlyOpen)
						dt.Rows[0]["openStatus"] = (int)TzInvoiceOpenStatus.OnlyOpen;
					else
						dt.Rows[0]["openStatus"] = (int)TzInvoiceOpenStatus.None;

					// The boolean chooses the person role sent: true maps to TzPersonRole.Customer
					// and false to TzPersonRole.Supplier, each cast to int.
					if (debtorOrCreditor) // Receivables
						dt.Rows[0]["personRoleFID"] = (int)TzPersonRole.Customer;
					else // Payables
						dt.Rows[0]["personRoleFID"] = (int)TzPersonRole.Supplier;

					if (valueDate != DateTime.MinValue)
						dt.Rows[0]["DiscDate"] = valueDate;

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							DataTable dt_Invoice = query2.DS.Tables["Invoice"];

							// This fills the same invoiceList as LoadInvoices, so whichever load
							// succeeds last decides its contents.
							invoiceList.Clear();

							foreach (DataRow row in dt_Invoice.Rows)
							{
								Invoice invoice = new Invoice();
								invoice.Import(row);
								invoiceList.Add(invoice);
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.LoadInvoicesByValueDate", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// LoadInvoice
		/// </summary>
		// =======================================================
		public TzCommandError LoadInvoice(Invoice invoice)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.LoadInvoice))
				{
					// The invoice's own ID is sent as the transactionID, typed as a free invoice.
					// SaveInvoice gives the invoice and its transaction the same ID.
					DataTable dt = new DataTable("Transaction");
					dt.Columns.Add("transactionID", typeof(Guid));
					dt.Columns.Add("transactionTypeFID", typeof(int));
					DataRow row1 = dt.NewRow();
					row1["transactionID"] = invoice.ID;
					row1["transactionTypeFID"] = (int)TzTransactionType.FreeInvoice;

					dt.Rows.Add(row1);
					query1.DS.Tables.Add(dt);

					DataTable dt_Invoice = query1.DS.Tables.Add("Invoice");
					dt_Invoice.Columns.Add("personRoleFID", typeof(int));
					// withPaymentPostings is always true here. The PaymentPosting table read below
					// is still treated as optional.
					dt_Invoice.Columns.Add("withPaymentPostings", typeof(bool));

					DataRow row2 = dt_Invoice.NewRow();
					row2["personRoleFID"] = invoice.PersonRoleFID;
					row2["withPaymentPostings"] = true;
					dt_Invoice.Rows.Add(row2);

					DataTable dt_PP = null;

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							// Invoice, Transaction and Posting must be present, and the first two
							// must hold a row. If one is absent, the call throws after the invoice
							// has already been reset, and it ends in SystemFault.
							invoice.Reset();

							// import invoice
							dt_Invoice = query2.DS.Tables["Invoice"];
							dt = query2.DS.Tables["Transaction"];
							DataTable dt_Posting = query2.DS.Tables["Posting"];
							dt_PP = query2.DS.Tables["PaymentPosting"];

							invoice.Import(dt_Invoice.Rows[0]);
							invoice.Transaction.Import(dt.Rows[0]);

							foreach (DataRow row in dt_Posting.Rows)
							{
								Posting posting = new Posting();
								posting.Import(row);
								invoice.Transaction.Postings.Add(posting);
							}
							// Without a PaymentPosting table the invoice simply gets no payment
							// postings, and no error is raised.
							if (dt_PP != null)
							{
								foreach (DataRow row in dt_PP.Rows)
								{
									Posting posting = new Posting();
									posting.Import(row);
									invoice.PaymentPostings.Add(posting);
								}
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.LoadInvoice", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// LoadInvoiceByPosting
		/// </summary>
		// =======================================================
		public TzCommandError LoadInvoiceByPosting(IPosting posting,
												   out IInvoice invoice)
		{
			// This follows the same pattern as LoadTransactionByPosting. Only the ID comes from
			// the posting, here its InvoiceFID, and the out value is assigned before LoadInvoice
			// runs.
			Invoice tempInvoice = new Invoice();
			tempInvoice.ID = posting.InvoiceFID;

			invoice = tempInvoice;

			return LoadInvoice(tempInvoice);
		}

		// =======================================================
		/// <summary>
		/// SaveInvoice
		/// </summary>
		// =======================================================
		public TzCommandError SaveInvoice(Invoice invoice)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.SaveInvoice))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					invoice[TzInvoiceFrnFilter.WithPostings].Value = true;

					// WithPostings is set on the invoice just before this export, so the flag
					// travels in the exported Invoice table.
					DataTable dt_Invoice = invoice.ExportToDataTable();
					query1.DS.Tables.Add(dt_Invoice);

					DataTable dt_Transaction = invoice.Transaction.ExportToDataTable();
					query1.DS.Tables.Add(dt_Transaction);

					DataTable dt_Posting = null;
					// The transaction takes the invoice's ID, the same key that LoadInvoice sends
					// as transactionID.
					invoice.Transaction.ID = invoice.ID;

					// in case of creating the invoice
					if (invoice.Transaction.Postings.Count > 0)
					{
						// Postings are sent only when there are any. Unlike SaveTransaction, they
						// are always renumbered 1, 2, 3 in list order and tied to the invoice
						// through InvoiceFID.
						dt_Posting = new Posting().CreateTableSchema();
						int postingIndex = 0;

						foreach (Posting posting in invoice.Transaction.Postings)
						{
							posting.InvoiceFID = invoice.ID;
							posting.PostingIndex = ++postingIndex;
							posting.ExportToDataRow(dt_Posting);
						}

						query1.DS.Tables.Add(dt_Posting);
					}

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							//---------------------------------------------------
							// reset balances
							//---------------------------------------------------
							if (AutoResetBalanceCache)
								ResetBalancesCache();

							//---------------------------------------------------
							// update default fiscal year if posted into 2nd FY
							//---------------------------------------------------
							FillDefaultsFromUserFiscalYear(query2.DS);
							
							// reset and import invoice
							invoice.Reset();

							// The invoice is always refilled from the first Invoice row, so that
							// table must come back with a row; otherwise the call throws and
							// returns SystemFault.
							dt_Invoice = query2.DS.Tables["Invoice"];
							dt_Transaction = query2.DS.Tables["Transaction"];
							dt_Posting = query2.DS.Tables["Posting"];

							invoice.Import(dt_Invoice.Rows[0]);

							// The transaction and its postings are imported only when exactly one
							// Transaction row came back; with zero or several rows this import is
							// skipped.
							if (dt_Transaction.Rows.Count == 1)
							{
								invoice.Transaction.Import(dt_Transaction.Rows[0]);

								foreach (DataRow row in dt_Posting.Rows)
								{
									Posting posting = new Posting();
									posting.Import(row);
									invoice.Transaction.Postings.Add(posting);
								}
							}

                            //---------------------------------------------------
                            // refresh number range
                            //---------------------------------------------------
                            RefreshNumRange(query2);
                        }
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.SaveInvoice", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// DeleteInvoice
		/// </summary>
		// =======================================================
		public TzCommandError DeleteInvoice(Invoice invoice)
		{
			// A single invoice is wrapped in a one-element list so it goes through the bulk path
			// and is reset on success.
			DataRowList<Invoice> invoices = new DataRowList<Invoice>();
			invoices.Add(invoice);

			return DeleteInvoices(invoices);
		}

		// =======================================================
		/// <summary>
		/// DeleteInvoices
		/// </summary>
		// =======================================================
		public TzCommandError DeleteInvoices(List<Guid> invoiceIDs, DataTable dt_Settings)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.DeleteInvoice))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					DataTable dt_Invoices = new DataTable("Invoice");
					// The request has the same shape as transaction deletion: invoice IDs in an
					// Invoice table, plus the same handling of the settings table.
					dt_Invoices.Columns.Add("invoiceID", typeof(Guid));

					foreach (Guid invoiceID in invoiceIDs)
					{
						DataRow row = dt_Invoices.NewRow();
						row["invoiceID"] = invoiceID;
						dt_Invoices.Rows.Add(row);
					}

					query1.DS.Tables.Add(dt_Invoices);

					if (dt_Settings == null)
					{
						dt_Settings = new DataTable("Settings");
						DataRow row = dt_Settings.NewRow();
						dt_Settings.Rows.Add(row);
					}

					query1.DS.Tables.Add(dt_Settings);

					if (!dt_Settings.Columns.Contains("withWarning"))
						dt_Settings.Columns.Add("withWarning", typeof(bool));

					bool retryNextTime = false;
					// A single flag both requests warnings on the first pass and enables the
					// confirmation step. It is cleared only when the user answers, so a result
					// that needs no prompt ends the loop with the flag still set.
					bool initialWithWarning = TzTypesSettings.IsPelvaTorApplication(appID) && withGUI;

					dt_Settings.Rows[0]["withWarning"] = initialWithWarning;

					do
					{
						retryNextTime = false;

						using (TzQuery query2 = ProcessQuery(query1, false))
						{
							//---------------------------------------------------
							// analyze response
							//---------------------------------------------------
							commandError = query2.Result;

							if (commandError == TzCommandError.OK)
							{
								//---------------------------------------------------
								// reset balances
								//---------------------------------------------------
								if (AutoResetBalanceCache)
									ResetBalancesCache();
							}

							// Trace: the server refuses with CannotDeleteTransactionWithXMLDoc and
							// the user answers No, so the request is resent with withWarning and
							// delLinkedDoc false. For a fiscal-year or posting-range refusal, No
							// returns the error instead.
							if (initialWithWarning)
							{
								System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;

								if (commandError == TzCommandError.FiscalYearClosed) // 1507
								{
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(46587, "Fiscal Year closed.{x}Do you really want to delete invoice(s)?"),
										TzLocalization.CreateText(46587, "Delete invoice(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);
								}
								else if (commandError == TzCommandError.InvoiceDateNotWithinPostingRange) // 6222
								{
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(46588, "Date is beyond the range Post From/Until.{x}Do you really want to delete invoice(s)?"),
										TzLocalization.CreateText(46588, "Delete invoice(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);
								}
								else if (commandError == TzCommandError.CannotDeleteTransactionWithXMLDoc) // 6063
								{
									dialogResult = System.Windows.Forms.MessageBox.Show(
										ActiveForm,
										TzLocalization.CreateToolTipText(520117, "There is a document linked to invoice.{x} Do you want to remove it?"),
										TzLocalization.CreateText(520117, "Delete inoices(s)"),
										System.Windows.Forms.MessageBoxButtons.YesNo,
										System.Windows.Forms.MessageBoxIcon.Question,
										System.Windows.Forms.MessageBoxDefaultButton.Button2);
								}

								// create setting if required
								if (!dt_Settings.Columns.Contains("delLinkedDoc"))
									dt_Settings.Columns.Add("delLinkedDoc", typeof(bool));

								// Any Yes, whichever prompt it answers, resends with warnings off
								// and delLinkedDoc true. The delLinkedDoc column is added
								// beforehand whenever this step runs, even when no prompt was
								// shown.
								if (dialogResult == System.Windows.Forms.DialogResult.Yes)
								{
									dt_Settings.Rows[0]["withWarning"] = false;
									dt_Settings.Rows[0]["delLinkedDoc"] = true;
									retryNextTime = true;
									initialWithWarning = false;
									continue;
								}
								else if (dialogResult == System.Windows.Forms.DialogResult.No)
								{
									// Only the linked-document prompt treats No as a reason to
									// continue: the delete is retried with delLinkedDoc false.
									if (commandError == TzCommandError.CannotDeleteTransactionWithXMLDoc)
									{
										dt_Settings.Rows[0]["withWarning"] = false;
										dt_Settings.Rows[0]["delLinkedDoc"] = false;
										retryNextTime = true;
										initialWithWarning = false;
										continue;
									}
									else
										return commandError;
								}
							}

							//---------------------------------------------------
							// Generate Events and send it to clients
							//---------------------------------------------------
							if (TzTypesSettings.IsPelvaTorApplication(appID))
								GenerateEvents(query2);
						}

					} while (retryNextTime);
				}

				// As with transactions, the result of the final pass is returned.
				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.DeleteInvoices", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// DeleteInvoices
		/// </summary>
		// =======================================================
		public TzCommandError DeleteInvoices(DataRowList<Invoice> invoices)
		{
			List<Guid> invoiceIDs = new List<Guid>();

			foreach (Invoice invoice in invoices)
				invoiceIDs.Add(invoice.ID);

			// Null settings lets DeleteInvoices build its own table. Each invoice is reset only
			// after an OK result.
			TzCommandError commandError = DeleteInvoices(invoiceIDs, null);

			if (commandError == TzCommandError.OK)
			{
				foreach (Invoice invoice in invoices)
					invoice.Reset();
			}

			return commandError;
		}

		// =======================================================
		/// <summary>
		/// FindInvoice
		/// </summary>
		// =======================================================
		public TzCommandError FindInvoice(int invoiceNum, bool debtorOrCreditor, out Invoice invoice)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				// A fresh Invoice is returned on a non-OK result, and null only on an exception.
				invoice = new Invoice();

				using (TzQuery query1 = new TzQuery(this, TzCommand.FindInvoice))
				{
					//---------------------------------------------------
					// build request in query
					//---------------------------------------------------
					DataTable dt_Invoice = query1.DS.Tables.Add("Invoice");
					dt_Invoice.Columns.Add("invoiceNum", typeof(int));
					dt_Invoice.Columns.Add("personRoleFID", typeof(int));
					DataRow row1 = dt_Invoice.NewRow();
					row1["invoiceNum"] = invoiceNum;
					// The role follows the same mapping as LoadInvoicesByValueDate: true is
					// Customer and false is Supplier.
					row1["personRoleFID"] = debtorOrCreditor ? TzPersonRole.Customer : TzPersonRole.Supplier;

					dt_Invoice.Rows.Add(row1);

					DataTable dt_Transaction = null;

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							// import invoice
							invoice.Reset();

							dt_Invoice = query2.DS.Tables["Invoice"];
							dt_Transaction = query2.DS.Tables["Transaction"];
							DataTable dt_Posting = query2.DS.Tables["Posting"];

							// The transaction row is imported through TransactionRow, while
							// postings go into Transaction.Postings. The Invoice and Transaction
							// tables must each hold a row, or the call ends in SystemFault with a
							// null invoice.
							invoice.Import(dt_Invoice.Rows[0]);
							invoice.TransactionRow.Import(dt_Transaction.Rows[0]);

							foreach (DataRow row2 in dt_Posting.Rows)
							{
								Posting posting = new Posting();
								posting.Import(row2);
								invoice.Transaction.Postings.Add(posting);
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				invoice = null;

				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.FindInvoice", ex);

				return TzCommandError.SystemFault;
			}
		}

        // =======================================================
        /// <summary>
        /// FindFreeInvoice
        /// </summary>
        // =======================================================
        public TzCommandError FindFreeInvoice(string freeInvoiceNum, bool debtorOrCreditor, out Invoice invoice)
        {
            TzCommandError commandError = TzCommandError.OK;

            try
            {
                invoice = new Invoice();

                using (TzQuery query1 = new TzQuery(this, TzCommand.FindFreeInvoice))
                {
                    //---------------------------------------------------
                    // build request in query
                    //---------------------------------------------------
                    DataTable dt_Invoice = query1.DS.Tables.Add("Invoice");
                    // This works like FindInvoice, except that the number is a string sent in a
                    // freeInvoiceNum column and the command is FindFreeInvoice.
                    dt_Invoice.Columns.Add("freeInvoiceNum", typeof(string));
                    dt_Invoice.Columns.Add("personRoleFID", typeof(int));
                    DataRow row1 = dt_Invoice.NewRow();
                    row1["freeInvoiceNum"] = freeInvoiceNum;
                    row1["personRoleFID"] = debtorOrCreditor ? TzPersonRole.Customer : TzPersonRole.Supplier;

                    dt_Invoice.Rows.Add(row1);

                    DataTable dt_Transaction = null;

                    using (TzQuery query2 = ProcessQuery(query1))
                    {
                        //---------------------------------------------------
                        // analyze response
                        //---------------------------------------------------
                        commandError = query2.Result;

                        if (commandError == TzCommandError.OK)
                        {
                            // import invoice
                            invoice.Reset();

                            dt_Invoice = query2.DS.Tables["Invoice"];
                            dt_Transaction = query2.DS.Tables["Transaction"];
                            DataTable dt_Posting = query2.DS.Tables["Posting"];

                            invoice.Import(dt_Invoice.Rows[0]);
                            invoice.TransactionRow.Import(dt_Transaction.Rows[0]);

                            foreach (DataRow row2 in dt_Posting.Rows)
                            {
                                Posting posting = new Posting();
                                posting.Import(row2);
                                invoice.Transaction.Postings.Add(posting);
                            }
                        }
                    }
                }

                return commandError;
            }
            catch (Exception ex)
            {
                invoice = null;

                // exception in TzClientManager => System Fault
                OnExceptionCatched("TzClientManager.FindFreeInvoice", ex);

                return TzCommandError.SystemFault;
            }
        }

        #endregion

        #region Manual Payments

        // =======================================================
        /// <summary>
        /// LoadManualPayments()
        /// </summary>
        // =======================================================
        public TzCommandError LoadManualPayments()
		{
			// The parameterless overload requests manual payments for TzPersonRole.All.
			return LoadManualPayments(TzPersonRole.All);
		}

		// =======================================================
		/// <summary>
		/// LoadManualPayments(TzPersonRole personRole)
		/// </summary>
		// =======================================================
		public TzCommandError LoadManualPayments(TzPersonRole personRole)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.LoadManualPayments))
				{
					// The role filter is a single-row Payment table whose value is the enum cast
					// to int.
					DataTable dt = query1.DS.Tables.Add("Payment");
					dt.Columns.Add("personRoleFID", typeof(int));
					dt.Rows.Add(dt.NewRow());
					dt.Rows[0]["personRoleFID"] = (int)personRole;

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							DataTable dt_Payment = query2.DS.Tables["Payment"];

							// manualPaymentList is shared state that is cleared and refilled only
							// on an OK result.
							manualPaymentList.Clear();

							foreach (DataRow row in dt_Payment.Rows)
							{
								Payment payment = new Payment();
								payment.Import(row);
								manualPaymentList.Add(payment);
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.LoadManualPayments", ex);

				return TzCommandError.SystemFault;
			}
		}

		// =======================================================
		/// <summary>
		/// LoadManualPayment
		/// </summary>
		// =======================================================
		public TzCommandError LoadManualPayment(Payment payment)
		{
			TzCommandError commandError = TzCommandError.OK;

			try
			{
				using (TzQuery query1 = new TzQuery(this, TzCommand.LoadManualPayment))
				{
					// The payment is fetched by its ID, sent as a transactionID. Its person role
					// and payment transaction type go in a separate Payment table.
					DataTable dt = new DataTable("Transaction");
					dt.Columns.Add("transactionID", typeof(Guid));
					DataRow row1 = dt.NewRow();
					row1["transactionID"] = payment.ID;

					dt.Rows.Add(row1);
					query1.DS.Tables.Add(dt);

					DataTable dt_Payment = query1.DS.Tables.Add("Payment");
					dt_Payment.Columns.Add("personRoleFID", typeof(int));
					dt_Payment.Columns.Add("paymentTransactionTypeFID", typeof(int));

					DataRow row2 = dt_Payment.NewRow();
					row2["personRoleFID"] = payment.PersonRoleFID;
					row2["paymentTransactionTypeFID"] = payment.PaymentTransactionTypeFID;

					dt_Payment.Rows.Add(row2);

					using (TzQuery query2 = ProcessQuery(query1))
					{
						//---------------------------------------------------
						// analyze response
						//---------------------------------------------------
						commandError = query2.Result;

						if (commandError == TzCommandError.OK)
						{
							// import payment
							payment.Reset();
							dt_Payment = query2.DS.Tables["Payment"];
							// Only the Payment table is required. Invoice, PaymentDetail,
							// Transaction and Posting are each read only when present.
							payment.Import(dt_Payment.Rows[0]);

							DataTable dt_Invoice = query2.DS.Tables["Invoice"];
							// Invoices are indexed by ID before the details are read, so each
							// detail can be linked to its invoice object. A duplicate invoice ID
							// in the response makes Dictionary.Add throw, and the method returns
							// SystemFault.
							Dictionary<Guid, Invoice> invoiceDictionary = new Dictionary<Guid, Invoice>();
                            DataTable dt2;
							if (dt_Invoice != null)
							{
								foreach (DataRow row4 in dt_Invoice.Rows)
								{
									Invoice invoice = new Invoice();
									invoice.Import(row4);
									invoiceDictionary.Add(invoice.ID, invoice);
								}
							}

							dt2 = query2.DS.Tables["PaymentDetail"];
							if (dt2 != null)
							{
								foreach (DataRow row3 in dt2.Rows)
								{
									PaymentDetail paymentDetail = new PaymentDetail();
									paymentDetail.Import(row3);
									// The lookup uses the indexer, so it throws
									// KeyNotFoundException when a detail's InvoiceFID has no
									// matching Invoice row, including when no Invoice table came
									// back. The method then returns SystemFault.
									paymentDetail.Invoice = invoiceDictionary[paymentDetail.InvoiceFID];
									payment.PaymentDetails.Add(paymentDetail);
								}
							}

							dt = query2.DS.Tables["Transaction"];
							// Reset runs whether or not a Transaction table came back. A table
							// that is present must hold at least one row, or reading row 0 throws.
							payment.Transaction.Reset();
							if (dt != null)
								payment.Transaction.Import(dt.Rows[0]);

							DataTable dt3 = query2.DS.Tables["Posting"];
							// Postings are cleared unconditionally, so without a Posting table the
							// transaction ends with no postings rather than earlier ones.
							payment.Transaction.Postings.Clear();
							if (dt3 != null)
							{
								foreach (DataRow row in dt3.Rows)
								{
									Posting posting = new Posting();
									posting.Import(row);
									payment.Transaction.Postings.Add(posting);
								}
							}
						}
					}
				}

				return commandError;
			}
			catch (Exception ex)
			{
				// exception in TzClientManager => System Fault
				OnExceptionCatched("TzClientManager.LoadManualPayment", ex);

				return TzCommandError.SystemFault;
			}
		}

        #endregion
    }
}
