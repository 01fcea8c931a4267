/*
 * Registers AutoMapper maps between each domain model and its DTO. ReverseMap adds the
 * DTO-to-model direction, so one line covers both ways. AutoMapper reads these maps when it loads
 * this Profile.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Automapper
{
    public class AutoMapperConfigurationProfile : Profile
    {
        public AutoMapperConfigurationProfile()
        {
            CreateMap<Agent, AgentDTO>().ReverseMap();
            CreateMap<Author, AuthorDTO>().ReverseMap();          
            // BookDTO names the field AutherId, so matching by name would not pair it with
            // Book.AuthorId; the explicit MapFrom binds them.
            CreateMap<Book, BookDTO>().ForMember(dest => dest.AutherId, opt => opt.MapFrom(src => src.AuthorId)).ReverseMap();
            CreateMap<Category, CategoryDTO>().ReverseMap();
            CreateMap<Shift, ShiftDTO>().ReverseMap();
            CreateMap<Transaction, TransactionDTO>().ReverseMap();
            CreateMap<User, UserDTO>().ReverseMap();
            // A DateOnly becomes a DateTime at 00:00 on the same day.
            CreateMap<DateOnly, DateTime>().ConvertUsing(src => src.ToDateTime(TimeOnly.MinValue));



        }
    }
}
