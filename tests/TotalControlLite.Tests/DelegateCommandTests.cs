/*
 * Checks that DelegateCommand answers CanExecute from its first function and passes the Execute
 * parameter unchanged to its second.
 */
using TotalControlLite.Helpers;
using Xunit;

namespace TotalControlLite.Tests
{
    public class DelegateCommandTests
    {
        [Fact]
        public void CommandAsksTheFirstFunctionAndRunsTheSecond()
        {
            object ran = null;
            DelegateCommand command = new DelegateCommand(parameter => false, parameter => ran = parameter);

            command.Execute("save");

            Assert.False(command.CanExecute(null));
            Assert.Equal("save", ran);
        }
    }
}
