/*
 * The state machine's status messages: stored in the StateMachineMessages table, told in words by
 * the "FSM" message provider, and purged after three months by the database check.
 */
using System;
using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Core.FiniteStateMachine;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[Collection(DataFolderCollection.Name)]
	public class StatusMessageTests
	{
		[Fact]
		public void AWalkersStatusIsStoredWithItsFileAndToldInWords()
		{
			using var data = new DataFolder();
			StateMachineHostTests.StartUpAsTheHostsDo(data);
			var persistence = Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>();
			// The context has no machine, only the persistence, and UpdateStatus stores the
			// message through that persistence.
			var context = new StateWalkerContext(null, persistence);
			context.SetValue("File", "site1.bin");

			// The assertion below shows the stored form: the source "File" becomes "FSM.File", the
			// Filename comes from the context's "File" value, and Parameters are kept as given.
			context.UpdateStatus(this, new StatusEventArgs("File", "NoDirection", StatusLevel.Warning) { Parameters = "SITE1,1" });

			var stored = persistence.Query<StateMachineMessage>(q => q).Single();
			Assert.Equal(("FSM.File", "NoDirection", "SITE1,1", "site1.bin", StatusLevel.Warning), (stored.Source, stored.MessageId, stored.Parameters, stored.Filename, stored.Level));
			// The "FSM" provider is fetched by name. Its text for "Started" includes the message's
			// Filename, and null is passed as the second argument.
			var localizer = Tormera.Common.ObjectFactory.GetNamedInstance<ILocalizedMessageProvider>("FSM");
			Assert.Equal("Automatic processing started for site1.bin", localizer.GetLocalizedMessageFor(new StateMachineMessage("Started") { Filename = "site1.bin" }, null));
		}

		[Fact]
		public void TheDatabaseCheckRemovesStateMachineMessagesOlderThanThreeMonths()
		{
			using var data = new DataFolder();
			StateMachineHostTests.StartUpAsTheHostsDo(data);
			var persistence = Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>();
			// One message is four months old and one is two months old, so the three-month limit
			// falls between them.
			persistence.Save(new StateMachineMessage("Started") { LoggedAt = DateTime.UtcNow.AddMonths(-4) }, true);
			persistence.Save(new StateMachineMessage("Stopped") { LoggedAt = DateTime.UtcNow.AddMonths(-2) }, true);

			// The start-up adds every database check of the application's assemblies to the container.
			var check = typeof(StateMachineMessage).Assembly.GetType("Tormera.Core.FiniteStateMachine.RemoveOutdatedStateMachineLogMessages");
			// Add registers one more IVerifyAndRepair alongside any others, instead of replacing
			// them.
			Tormera.Common.ObjectFactory.Container.Configure(c => c.For(typeof(IVerifyAndRepair)).Add(check));
			// Every registered check runs, not only the one just added.
			foreach (var step in Tormera.Common.ObjectFactory.GetAllInstances<IVerifyAndRepair>())
			{
				step.VerifyAndRepair();
			}

			// Only the two-month-old "Stopped" message is left.
			Assert.Equal(new[] { "Stopped" }, persistence.Query<StateMachineMessage>(q => q).Select(m => m.MessageId).ToArray());
		}
	}
}
