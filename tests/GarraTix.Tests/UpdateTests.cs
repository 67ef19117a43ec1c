/*
 * Checks UpdateOperations, which reads a batch of UpdateItem records. Each record holds an entity
 * serialised to JSON, together with its data type and update type. GetItems keeps only the items
 * with the requested update type and a data type matching the generic argument, and returns them
 * deserialised. GetItemsAsync deserialises every item whatever its types, and drops the ones that
 * come back with every field at its default.
 */
using System.Text.Json;
using GarraTix.Models;
using GarraTix.Updates;

namespace GarraTix.Tests;

public class UpdateTests
{
    static UpdateItem Item(object value, UpdateItem.TypeOfData dataType, UpdateItem.TypeOfUpdate updateType) =>
        new() { Json = JsonSerializer.Serialize(value), DataType = dataType, UpdateType = updateType };

    static readonly List<UpdateItem> Batch =
    [
        Item(new AdminComment { Id = 1, StudentId = "KS001", Comment = "Good" }, UpdateItem.TypeOfData.AdminComment, UpdateItem.TypeOfUpdate.Create),
        Item(new AdminComment { Id = 2, Comment = "Edited" }, UpdateItem.TypeOfData.AdminComment, UpdateItem.TypeOfUpdate.Update),
        Item(new AdminComment { Id = 3, Comment = "New" }, UpdateItem.TypeOfData.AdminComment, UpdateItem.TypeOfUpdate.Create),
        Item(new TeacherAssessment { Id = 4, Rating = 4 }, UpdateItem.TypeOfData.TeacherAssessment, UpdateItem.TypeOfUpdate.Create),
    ];

    [Fact]
    public void GivesBackTheItemsOfOneUpdateTypeAndDataType()
    {
        var created = UpdateOperations<AdminComment>.GetItems(Batch, UpdateItem.TypeOfUpdate.Create);

        // Filtering keeps the batch order: the AdminComment creates are ids 1 and 3. The
        // TeacherAssessment create is left out because the data type must match too.
        Assert.Equal([1L, 3L], created.Select(x => x.Id));
        Assert.Equal("KS001", created[0].StudentId);
        Assert.Equal([2L], UpdateOperations<AdminComment>.GetItems(Batch, UpdateItem.TypeOfUpdate.Update).Select(x => x.Id));
        // With no Delete items, the result is empty rather than null.
        Assert.Empty(UpdateOperations<AdminComment>.GetItems(Batch, UpdateItem.TypeOfUpdate.Delete));
        Assert.Equal([4], UpdateOperations<TeacherAssessment>.GetItems(Batch, UpdateItem.TypeOfUpdate.Create).Select(x => x.Id));
        // Item never sets Id, so this expects each UpdateItem to get a distinct Id of its own when
        // it is built.
        Assert.Equal(Batch.Count, Batch.Select(x => x.Id).Distinct().Count());
    }

    [Fact]
    public void DeserialisesEachItemAndDropsThoseAllAtTheirDefaults()
    {
        var items = UpdateOperations<AdminComment>.GetItemsAsync(
        [
            .. Batch.Take(2),
            new UpdateItem { Json = "{}" },
            Item(new AdminComment(), UpdateItem.TypeOfData.AdminComment, UpdateItem.TypeOfUpdate.Create),
            Item(new AdminComment { ExamId = 5 }, UpdateItem.TypeOfData.AdminComment, UpdateItem.TypeOfUpdate.Delete),
        ]);

        // Items 1 and 2 are kept, while the empty JSON and the default comment are dropped. The
        // Delete item is kept because its ExamId of 5 is not a default. A null batch gives an
        // empty result.
        Assert.Equal([(1L, 0L), (2L, 0L), (0L, 5L)], items.Select(x => (x.Id, x.ExamId)));
        Assert.Empty(UpdateOperations<AdminComment>.GetItemsAsync(null!));
    }
}
