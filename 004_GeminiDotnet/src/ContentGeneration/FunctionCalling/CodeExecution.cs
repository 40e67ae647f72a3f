/*
 * Declares a memberless sealed record whose instances all compare equal by value.
 */
namespace GeminiDotnet.ContentGeneration.FunctionCalling;

public sealed record CodeExecution;
