namespace ElvoNo
{
	public interface IProcessRunner
	{
		ProcessRunResult Run(ProcessRunConfiguration configuration);
	}
}
